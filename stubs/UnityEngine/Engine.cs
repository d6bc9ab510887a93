// Stand-in for the Unity engine: time, the frame loop that the host runs, and the engine's services.
// As Unity's main-thread SynchronizationContext, it runs what is posted to it (what a script's await
// hands back) in the next frame, on the host's thread. It gives the native plug-in its UnitySendMessage,
// posted there: each message is sent in the next frame to the named object's method by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace UnityEngine
{
	// The host's call: Unity runs its own loop, here the host runs frames (the one member Unity has not).
	public static class Engine
	{
		private delegate void SendMessageFunc(string obj, string method, string msg);
		private static readonly SendMessageFunc _unitySendMessage = (obj, method, msg) => _context.Post(_ => {
			GameObject go = GameObject.Find(obj);
			if (go) go.SendMessage(method, msg);
		}, null);

		[DllImport("__Internal")]
		private static extern void stub_setUnitySendMessage(SendMessageFunc send);

		private sealed class MainThreadContext : SynchronizationContext
		{
			internal readonly Queue<(SendOrPostCallback, object)> _posted = new Queue<(SendOrPostCallback, object)>();
			public override void Post(SendOrPostCallback d, object state) { lock (_posted) _posted.Enqueue((d, state)); }
		}
		private static readonly MainThreadContext _context = new MainThreadContext();

		static Engine()
		{
			stub_setUnitySendMessage(_unitySendMessage);
		}

		public static void RunFrame(float deltaTime)
		{
			SynchronizationContext.SetSynchronizationContext(_context);
			(SendOrPostCallback, object)[] posted;
			lock (_context._posted) { posted = _context._posted.ToArray(); _context._posted.Clear(); }
			foreach ((SendOrPostCallback d, object state) in posted) d(state);
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (Component c in Scene.Components())
				if (c.IsRunning && !c._started) { c._started = true; Scene.Call(c, "Start"); }
			// FixedUpdate runs once a frame with the frame's deltaTime, then each Rigidbody steps;
			// Unity runs FixedUpdate on its fixed timestep, zero or more times a frame.
			foreach (Component c in Scene.Components())
				if (c.IsRunning) { Scene.Call(c, "FixedUpdate"); if (c is Rigidbody r) r.Step(); }
			foreach (Component c in Scene.Components())
				if (c.IsRunning && c._started) Scene.Call(c, "Update");
			foreach (Component c in Scene.Components())
				if (c.IsRunning) { Scene.Call(c, "LateUpdate"); if (c is Animation a) a.Advance(); if (c is AudioSource s) s.Advance(); }
		}

		public static void RunFrames(int count, float deltaTime)
		{
			for (int i = 0; i < count; i++) RunFrame(deltaTime);
		}

		// an empty scene at time 0 (a new scene for each test)
		public static void Reset()
		{
			foreach (GameObject go in Scene._objects.ToList()) Scene.DestroyObject(go);
			Time.time = Time.deltaTime = 0f;
			Time.timeScale = 1f;
			lock (_context._posted) _context._posted.Clear();
			SynchronizationContext.SetSynchronizationContext(_context);
		}
	}

	public static class Time
	{
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1f;
	}

	public static class Application
	{
		/// <summary>
		/// Both fixed: Unity's isEditor is true inside the Editor, and its isPlaying is false there
		/// outside Play mode.
		/// </summary>
		public static bool isEditor { get { return false; } }
		public static bool isPlaying { get { return true; } }
		public static string persistentDataPath
		{
			// A folder under the system temp path, created on each read, not Unity's per-platform
			// persistent folder.
			get { return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "NeoKicker")).FullName; }
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
	}

	// kept in memory for the run
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> _prefs = new Dictionary<string, object>();
		public static void SetInt(string key, int value) { _prefs[key] = value; }
		public static int GetInt(string key, int defaultValue) { return _prefs.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }
		public static void SetString(string key, string value) { _prefs[key] = value; }
		public static string GetString(string key, string defaultValue) { return _prefs.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }
		public static void DeleteAll() { _prefs.Clear(); }
	}

	public class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
	public class ContextMenu : Attribute { public ContextMenu(string itemName) { } }
	public class ExecuteInEditMode : Attribute { }
	public class HideInInspector : Attribute { }
	/// <summary>
	/// The required type is ignored, so AddComponent does not add it as Unity does.
	/// </summary>
	public class RequireComponent : Attribute { public RequireComponent(Type requiredComponent) { } }

	public class Camera : Behaviour
	{
		public RenderTexture targetTexture;

		public static Camera main
		{
			get { return (Camera)Scene.Components().FirstOrDefault(c => c is Camera && c.tag == "MainCamera" && c.IsRunning); }
		}

		// one world unit a pixel, from the camera's position along its forward
		public Ray ScreenPointToRay(Vector3 pos)
		{
			return new Ray(transform.position + transform.rotation * new Vector3(pos.x, pos.y, 0), transform.forward);
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;
		public bool isKinematic;
		public float mass = 1f;
		private Vector3 _force;

		public void AddForce(Vector3 force) { _force = _force + force; }

		/// <summary>
		/// Only velocity moves the body: no gravity, drag or collision, and angularVelocity never
		/// turns it, unlike Unity's physics.
		/// </summary>
		internal void Step()
		{
			if (!isKinematic) {
				velocity = velocity + _force * (Time.deltaTime / mass);
				transform.position = transform.position + velocity * Time.deltaTime;
			}
			_force = Vector3.zero;
		}
	}

	public class Collider : Component { }
	public class MeshRenderer : Component { }
	public class TextMesh : Component { }

	public class TextAsset : Object
	{
		public TextAsset(string text) { this.text = text; }
		public string text { get; private set; }
	}

	// assets from the Resources folder beside the program
	public static class Resources
	{
		public static Object Load(string path)
		{
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
			string file = Directory.Exists(dir) ? Directory.GetFiles(dir, path + ".*").FirstOrDefault() : null;
			return file != null ? new TextAsset(File.ReadAllText(file)) { name = path } : null;
		}
	}

	public class AsyncOperation { }
	public class WWW { }

	public enum SystemLanguage
	{
		Afrikaans, Arabic, Basque, Belarusian, Bulgarian, Catalan, Chinese, Czech, Danish, Dutch, English, Estonian,
		Faroese, Finnish, French, German, Greek, Hebrew, Hungarian, Icelandic, Indonesian, Italian, Japanese, Korean,
		Latvian, Lithuanian, Norwegian, Polish, Portuguese, Romanian, Russian, SerboCroatian, Slovak, Slovenian,
		Spanish, Swedish, Thai, Turkish, Ukrainian, Vietnamese, ChineseSimplified, ChineseTraditional, Unknown
	}
}

namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode { Off, On }
}
