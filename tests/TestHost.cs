using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;
using Xunit;

// the host's part in a test: a fresh scene and frames run (objects are set up by the start's Program.Add)
static class TestHost
{
	public static void NewScene()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
	}

	/// <summary>
	/// The limit is in real time, not game time. The 5 ms sleep gives background work time between
	/// frames.
	/// </summary>
	public static void RunUntil(Func<bool> done, float seconds = 10f)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!done()) {
			Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
			Engine.RunFrame(0.02f);
			Thread.Sleep(5);
		}
	}
}
