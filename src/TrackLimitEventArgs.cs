/*
 * Carries one received JSON line and exposes its limit.track number, read once when constructed.
 */
using Codeplex.Data;

namespace Belvetra.UserStreamEx
{
	public class TrackLimitEventArgs : ReceiveJsonEventArgs
	{
		public TrackLimitEventArgs(string line)
			: base(line)
		{
			// Parses the raw line and casts its nested limit.track number to ulong.
			this.Track = (ulong)Codeplex.Data.DynamicJson.Parse(line).limit.track;
		}

		public ulong Track { get; private set; }
	}
}
