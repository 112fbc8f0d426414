// Stand-in for the Unity engine's API: UnityEngine.GameObject (a node of the object tree holding components).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_components = new List<Component>();
		internal bool m_activeSelf = true;
		internal bool m_isAsset;       // a loaded prefab/asset: not in the scene, no life cycle
		internal bool m_placeholder;   // a blank stand-in for an asset that isn't here (Placeholder.cs)
		readonly Transform m_transform;

		/// <summary>
		/// Any int is stored here, while Unity accepts only layers 0 to 31 and logs an error
		/// otherwise. The tag below likewise takes any string, where Unity rejects a tag that its
		/// tag manager does not define.
		/// </summary>
		public int layer { get; set; }
		public string tag { get; set; } = "Untagged";

		public GameObject() : this("New Game Object", false) { }
		public GameObject(string name) : this(name, false) { }
		public GameObject(string name, params Type[] components) : this(name, false)
		{
			foreach (Type t in components) AddComponent(t);
		}
		internal GameObject(string name, bool isAsset)
		{
			this.name = name;
			m_isAsset = isAsset;
			m_transform = new Transform();
			m_transform.m_gameObject = this;
			m_components.Add(m_transform);
			if (!isAsset) PlayerLoopRunner.sceneObjects.Add(this);
		}

		public Transform transform { get { return m_transform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return m_activeSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = m_transform; t != null; t = t.m_parent)
					if (!t.m_gameObject.m_activeSelf) return false;
				return true;
			}
		}

		public void SetActive(bool value)
		{
			if (m_activeSelf == value) return;
			m_activeSelf = value;
			PlayerLoopRunner.RefreshTree(this);
		}

		// Makes a component without running its life cycle (AddComponent and Instantiate run it afterwards).
		internal Component AttachNew(Type t)
		{
			Component c = (Component)Activator.CreateInstance(t, true);
			c.m_gameObject = this;
			m_components.Add(c);
			if (c is MonoBehaviour)
			{
				Placeholders.SerializerDefaults(c);
				if (!m_isAsset) PlayerLoopRunner.behaviours.Add((MonoBehaviour)c);
			}
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		/// <summary>
		/// Adds whatever type is given, even a second Transform, and adds none of the components
		/// its RequireComponent attributes name. Unity refuses a second Transform and adds the
		/// required components itself.
		/// </summary>
		public Component AddComponent(Type componentType)
		{
			Component c = AttachNew(componentType);
			PlayerLoopRunner.Refresh(c);
			return c;
		}

		internal Component FindComponent(Type t)
		{
			foreach (Component c in m_components)
				if (!c.m_destroyed && t.IsInstanceOfType(c)) return c;
			return null;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			Component c = FindComponent(type);
			if (m_placeholder) c = Placeholders.OnGet(this, type, c);
			return c;
		}
		public Component GetComponent(string type)
		{
			foreach (Component c in m_components)
				if (!c.m_destroyed && c.GetType().Name == type) return c;
			return null;
		}

		public T[] GetComponents<T>() { return Collect<T>(false, true, false); }
		public Component[] GetComponents(Type type) { return Collect(type, false, true, false).ToArray(); }
		public T[] GetComponentsInChildren<T>() { return Collect<T>(true, false, false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return Collect<T>(true, includeInactive, false); }
		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false) { return Collect(type, true, includeInactive, false).ToArray(); }
		public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T), false); }
		public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
		public Component GetComponentInChildren(Type type, bool includeInactive = false)
		{
			List<Component> found = Collect(type, true, includeInactive, true);
			Component c = found.Count > 0 ? found[0] : null;
			if (m_placeholder) c = Placeholders.OnGet(this, type, c);
			return c;
		}
		public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
		/// <summary>
		/// Nothing here checks whether a parent is active, so a component on an inactive parent can
		/// be returned. Unity's GetComponentInParent returns only components on active objects.
		/// </summary>
		public Component GetComponentInParent(Type type)
		{
			for (Transform t = m_transform; t != null; t = t.m_parent)
			{
				Component c = t.m_gameObject.FindComponent(type);
				if (c != null) return c;
			}
			return null;
		}

		T[] Collect<T>(bool children, bool includeInactive, bool first)
		{
			List<Component> found = Collect(typeof(T), children, includeInactive || !children, first);
			// On a placeholder, as GetComponentInChildren: a concrete component that isn't there is added blank.
			if (children && found.Count == 0 && m_placeholder) { Component c = Placeholders.OnGet(this, typeof(T), null); if (c != null) found.Add(c); }
			T[] result = new T[found.Count];
			for (int i = 0; i < result.Length; i++) result[i] = (T)(object)found[i];
			return result;
		}

		List<Component> Collect(Type type, bool children, bool includeInactive, bool first)
		{
			List<Component> found = new List<Component>();
			if (includeInactive || activeInHierarchy) Walk(this, type, children, includeInactive, first, found);
			return found;
		}

		static void Walk(GameObject go, Type type, bool children, bool includeInactive, bool first, List<Component> found)
		{
			foreach (Component c in go.m_components)
			{
				if (c.m_destroyed || !type.IsInstanceOfType(c)) continue;
				found.Add(c);
				if (first) return;
			}
			if (!children) return;
			foreach (Transform child in go.m_transform.m_children.ToArray())
			{
				if (child.m_destroyed || (!includeInactive && !child.m_gameObject.m_activeSelf)) continue;
				Walk(child.m_gameObject, type, true, includeInactive, first, found);
				if (first && found.Count > 0) return;
			}
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!PlayerLoopRunner.SendTo(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void SendMessageUpwards(string methodName)
		{
			bool any = false;
			for (Transform t = m_transform; t != null; t = t.m_parent)
				if (PlayerLoopRunner.SendTo(t.m_gameObject, methodName, null)) any = true;
			if (!any) Debug.LogError("SendMessageUpwards " + methodName + " has no receiver!");
		}

		public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
		public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			if (!Broadcast(this, methodName, parameter) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
		}

		static bool Broadcast(GameObject go, string methodName, object parameter)
		{
			if (!go.activeInHierarchy) return false;
			bool any = PlayerLoopRunner.SendTo(go, methodName, parameter);
			foreach (Transform child in go.m_transform.m_children.ToArray())
				if (!child.m_destroyed && Broadcast(child.m_gameObject, methodName, parameter)) any = true;
			return any;
		}

		public static GameObject Find(string name) { return PlayerLoopRunner.FindInScene(name); }
	}
}
