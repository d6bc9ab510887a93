// Stand-in for the Unity engine (UnityEngine): objects, game objects, components and the scene.
// Only what the project calls, doing the engine's plain work; Unity itself can't run here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Tracks live game objects and their components, and calls their Awake, OnEnable, OnDisable
	/// and OnDestroy methods by name through reflection as objects are added, activated or
	/// destroyed.
	/// </summary>
	public class Object
	{
		public string name;
		internal bool _destroyed;

		public static implicit operator bool(Object o) { return o is not null && !o._destroyed; }

		public static Object FindObjectOfType(Type type) { return Scene.Components().FirstOrDefault(c => type.IsInstanceOfType(c) && c.gameObject.activeInHierarchy); }
		public static T[] FindObjectsOfType<T>() where T : Object { return Scene.Components().OfType<T>().Where(c => (c as Component).gameObject.activeInHierarchy).ToArray(); }

		/// <summary>
		/// Destroy acts at once in this stub, unlike Unity, which waits until the end of the
		/// current frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject go) Scene.DestroyObject(go);
			else if (obj is Component c) c.gameObject.RemoveComponent(c);
			else if (obj is not null) obj._destroyed = true;
		}

		public static void DestroyImmediate(Object obj) { Destroy(obj); }
		/// <summary>
		/// Does nothing in this stub; Unity keeps the target alive when a new scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = source.Clone(null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return original is GameObject ? copy : copy.GetComponent(original.GetType());
		}

		public override string ToString() { return name; }
	}

	// The scene: every live game object, and the calls Unity makes on components by name.
	internal static class Scene
	{
		internal static readonly List<GameObject> _objects = new List<GameObject>();

		internal static IEnumerable<Component> Components() { return _objects.ToList().SelectMany(g => g._components.ToList()); }

		internal static void DestroyObject(GameObject go)
		{
			if (go._destroyed) return;
			for (int i = go.transform.childCount - 1; i >= 0; i--) DestroyObject(go.transform.GetChild(i).gameObject);
			foreach (Component c in go._components.Skip(1).ToList()) go.RemoveComponent(c);
			go.transform.parent = null;
			go.transform._destroyed = go._destroyed = true;
			_objects.Remove(go);
		}

		internal static MethodInfo FindMethod(Type type, string method, int argCount)
		{
			for (Type t = type; t != null && t != typeof(Component); t = t.BaseType) {
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == argCount);
				if (m != null) return m;
			}
			return null;
		}

		internal static bool Call(Component c, string method, params object[] args)
		{
			MethodInfo m = FindMethod(c.GetType(), method, args.Length);
			if (m == null) return false;
			try { m.Invoke(c, args); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
			return true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> _components = new List<Component>();
		internal bool _activeSelf = true;
		public int layer;
		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Scene._objects.Add(this);
		}

		public Transform transform { get { return (Transform)_components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return _activeSelf; } }
		public bool activeInHierarchy { get { return !_destroyed && _activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			// as Unity's serializer does, a public field of a serializable class is never null
			foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
				if (f.GetValue(c) == null && f.FieldType.IsClass && !f.FieldType.IsAbstract && f.FieldType.IsDefined(typeof(SerializableAttribute), false)
					&& !typeof(Object).IsAssignableFrom(f.FieldType) && f.FieldType.GetConstructor(Type.EmptyTypes) != null)
					f.SetValue(c, Activator.CreateInstance(f.FieldType));
			c._gameObject = this;
			c.name = name;
			_components.Add(c);
			if (activeInHierarchy) c.Activate();
			return c;
		}

		internal void RemoveComponent(Component c)
		{
			if (activeInHierarchy && c._awoken) {
				if (c is not Behaviour b || b.enabled) Scene.Call(c, "OnDisable");
				Scene.Call(c, "OnDestroy");
			}
			_components.Remove(c);
			c._destroyed = true;
		}

		public Component GetComponent(Type type) { return _components.FirstOrDefault(type.IsInstanceOfType); }
		public T GetComponent<T>() { return _components.OfType<T>().FirstOrDefault(); }
		public T GetComponentInChildren<T>() { return transform.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return transform.GetComponentsInChildren<T>(includeInactive); }

		public void SetActive(bool value)
		{
			if (value == _activeSelf) return;
			bool before = activeInHierarchy;
			_activeSelf = value;
			if (before != activeInHierarchy) transform.PropagateActive(activeInHierarchy);
		}

		public static GameObject Find(string name)
		{
			return Scene._objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null); }
		/// <summary>
		/// A component with no method of that name is skipped silently here, whereas Unity by
		/// default logs an error when no receiver is found.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (Component c in _components.ToList()) {
				if (value == null) Scene.Call(c, methodName); else Scene.Call(c, methodName, value);
			}
		}

		public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null); }
		public void BroadcastMessage(string methodName, object value)
		{
			if (!activeInHierarchy) return;
			SendMessage(methodName, value);
			foreach (Transform child in transform._children.ToList()) child.gameObject.BroadcastMessage(methodName, value);
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name) { layer = layer, tag = tag, _activeSelf = _activeSelf };
			copy.transform.parent = parent;
			copy.transform.CopyFrom(transform);
			foreach (Component c in _components.Skip(1)) {
				Component cc = c.CloneFor(copy);
				copy._components.Add(cc);
			}
			foreach (Transform child in transform._children.ToList()) child.gameObject.Clone(copy.transform);
			if (copy.activeInHierarchy) foreach (Component cc in copy._components.Skip(1).ToList()) cc.Activate();
			return copy;
		}
	}

	public class Component : Object
	{
		internal GameObject _gameObject;
		internal bool _awoken, _started;

		public GameObject gameObject { get { return _gameObject; } }
		public Transform transform { get { return _gameObject.transform; } }
		public string tag { get { return _gameObject.tag; } set { _gameObject.tag = value; } }

		public Component GetComponent(Type type) { return _gameObject.GetComponent(type); }
		public T GetComponent<T>() { return _gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>()
		{
			foreach (Transform t in transform.Walk(false)) {
				T c = t.gameObject.GetComponent<T>();
				if (c != null) return c;
			}
			return default(T);
		}
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return transform.Walk(includeInactive).SelectMany(t => t.gameObject._components.OfType<T>()).ToArray();
		}

		public void BroadcastMessage(string methodName) { _gameObject.BroadcastMessage(methodName); }

		internal bool IsRunning { get { return !_destroyed && _awoken && (this is not Behaviour b || b.enabled) && _gameObject.activeInHierarchy; } }

		internal void Activate()
		{
			if (!_awoken) { _awoken = true; Scene.Call(this, "Awake"); }
			if (!_destroyed && _gameObject.activeInHierarchy && (this is not Behaviour b || b.enabled)) Scene.Call(this, "OnEnable");
		}

		internal virtual Component CloneFor(GameObject owner)
		{
			Component c = (Component)MemberwiseClone();
			c._gameObject = owner;
			c._awoken = c._started = false;
			return c;
		}
	}

	public class Behaviour : Component
	{
		internal bool _enabled = true;
		public bool enabled
		{
			get { return _enabled; }
			set {
				if (value == _enabled) return;
				_enabled = value;
				if (_awoken && gameObject.activeInHierarchy) Scene.Call(this, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
	}
}
