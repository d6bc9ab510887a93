// Stand-in for the Unity engine: Transform, the hierarchy of a scene (world positions only).
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Holds world position, rotation and scale per object with no offsets from the parent, so
	/// moving a parent leaves its children in place, unlike Unity, where children follow.
	/// </summary>
	public class Transform : Component
	{
		internal readonly List<Transform> _children = new List<Transform>();
		private Transform _parent;

		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		public Transform parent
		{
			get { return _parent; }
			set {
				if (_parent != null) _parent._children.Remove(this);
				_parent = value;
				if (value != null) value._children.Add(this);
			}
		}

		public int childCount { get { return _children.Count; } }
		public Transform GetChild(int index) { return _children[index]; }
		public Vector3 forward { get { return rotation * new Vector3(0, 0, 1); } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		// a child by name, or by a path of names ("Aux/FreeLabel")
		public Transform Find(string n)
		{
			Transform t = this;
			foreach (string part in n.Split('/')) {
				t = t._children.FirstOrDefault(c => c.gameObject.name == part);
				if (t == null) return null;
			}
			return t;
		}

		public void LookAt(Vector3 worldPosition, Vector3 worldUp)
		{
			rotation = Quaternion.LookRotation(worldPosition - position, worldUp);
		}

		internal IEnumerable<Transform> Walk(bool includeInactive)
		{
			if (!includeInactive && !gameObject.activeInHierarchy) yield break;
			yield return this;
			foreach (Transform c in _children.ToList())
				foreach (Transform t in c.Walk(includeInactive)) yield return t;
		}

		internal void PropagateActive(bool active)
		{
			foreach (Component c in gameObject._components.ToList()) {
				if (active) c.Activate();
				else if (c._awoken && (c is not Behaviour b || b.enabled)) Scene.Call(c, "OnDisable");
			}
			foreach (Transform child in _children.ToList())
				if (child.gameObject._activeSelf) child.PropagateActive(active);
		}

		internal void CopyFrom(Transform t)
		{
			position = t.position;
			localScale = t.localScale;
			rotation = t.rotation;
		}
	}
}
