using System;
using LinqToTwitter;
using Codeplex.Data;

namespace Belvetra.UserStreamEx
{
    /// <summary>
    /// ツイートまたはダイレクトメッセージが削除されたときに発生します。
    /// </summary>
    public class DeleteStatusEventArgs : ReceiveJsonEventArgs
    {
        /// <summary>
        /// System.String から Belvetra.UserStreamEx.DeleteStatusEventArgs クラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="line">UserStream から受け取ったデータ</param>
        public DeleteStatusEventArgs(string line)
            : base(line)
        {
            // The line must contain a top-level "delete" object; every read below goes through it.
            var js = DynamicJson.Parse(line).delete;
            // With DynamicJson, calling a member as a method tests whether that key exists, so a
            // notice without "direct_message" is treated as a post deletion.
            if (!js.direct_message())
            {
                //通常の削除通知
                this.StatusId = js.status.id_str;
                // The post branch reads the string id fields directly.
                this.UserId = js.status.user_id_str;
                this.IsDirectMessage = false;
            }
            else
            {
                //DM の削除通知
                this.StatusId = js.direct_message.id.ToString();
                // The message branch reads numeric fields and turns them into strings so both
                // branches fill the same string properties.
                this.UserId = js.direct_message.user_id.ToString();
                this.IsDirectMessage = true;
            }
        }

        /// <summary>
        /// 削除されたツイートの ID を取得します。
        /// </summary>
        public String StatusId { get; private set; }

        /// <summary>
        /// 削除されたツイートの、投稿したユーザーの ID を取得します。
        /// </summary>
        public String UserId { get; private set; }

        /// <summary>
        /// 削除されたツイートが、ダイレクトメッセージであったかどうかを示す値を取得します。
        /// </summary>
        public Boolean IsDirectMessage { get; private set; }
    }
}
