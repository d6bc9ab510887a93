using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;
using Xunit;

// the host's part in a test: a fresh scene, objects set up as a scene file would, and frames run
static class TestHost
{
	public static void NewScene()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
	}

	// adds the component with its settings before it wakes, as Unity loads a scene
	public static T Add<T>(string name, Action<T> settings = null, Transform parent = null) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		go.SetActive(false);
		T c = go.AddComponent<T>();
		if (settings != null) settings(c);
		go.SetActive(true);
		return c;
	}

	public static GameObject Child(Transform parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent;
		return go;
	}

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
