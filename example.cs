/*
 * Reads lines from standard input until end of input, summarizing delete and limit notices and
 * ignoring all other lines.
 */
#:project src/UserStreamEx.csproj
using System;
using Belvetra.UserStreamEx;

while (Console.ReadLine() is string line)
{
	// A substring test, not a parse, picks the event type.
	if (line.Contains("\"delete\":"))
	{
		var e = new DeleteStatusEventArgs(line);
		Console.WriteLine($"deleted {e.StatusId} of user {e.UserId}, direct message: {e.IsDirectMessage}");
	}
	else if (line.Contains("\"limit\":"))
	{
		Console.WriteLine($"track limit: {new TrackLimitEventArgs(line).Track} not delivered");
	}
}
