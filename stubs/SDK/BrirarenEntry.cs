// Stand-in for the publisher's log service (Briraren): records each gamer-log request.
using System.Collections.Generic;

public static class BrirarenEntry
{
	public static readonly List<string> _requests = new List<string>();

	public static void RequestGamerLogAsync_M300() { _requests.Add("M300"); }
	public static void RequestGamerLog_M301() { _requests.Add("M301"); }
}
