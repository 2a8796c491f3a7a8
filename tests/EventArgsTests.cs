/*
 * Feeds literal stream messages to the delete and limit event args and asserts the ids,
 * direct-message flag and track they expose.
 */
using Belvetra.UserStreamEx;
using Microsoft.CSharp.RuntimeBinder;
using Xunit;

public class EventArgsTests
{
	[Fact]
	public void DeletedPostReadsTheStringIds()
	{
		// The numeric and string ids differ, so the expected values show that the string ids are
		// the ones read.
		var e = new DeleteStatusEventArgs("""{"delete":{"status":{"id":1,"id_str":"10","user_id":2,"user_id_str":"20"}}}""");
		Assert.Equal(("10", "20", false), (e.StatusId, e.UserId, e.IsDirectMessage));
	}

	[Fact]
	public void DeletedDirectMessageKeepsEveryDigitOfTheNumericIds()
	{
		// The user id exceeds long's maximum and both exceed double precision, so only exact
		// parsing keeps every digit.
		var e = new DeleteStatusEventArgs("""{"delete":{"direct_message":{"id":1234567890123456789,"user_id":9876543210987654321}}}""");
		Assert.Equal(("1234567890123456789", "9876543210987654321", true), (e.StatusId, e.UserId, e.IsDirectMessage));
	}

	[Fact]
	public void LimitNoticeGivesTrack()
	{
		Assert.Equal(1234UL, new TrackLimitEventArgs("""{"limit":{"track":1234}}""").Track);
	}

	[Fact]
	public void LimitNoticeWithoutTrackThrows()
	{
		Assert.Throws<RuntimeBinderException>(() => new TrackLimitEventArgs("""{"limit":{}}"""));
	}
}
