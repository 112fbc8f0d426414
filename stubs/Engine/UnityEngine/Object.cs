// Stand-in for the Unity engine's API: UnityEngine.Object (names, Unity's null semantics, Instantiate, Destroy).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		string m_name = "";
		internal bool m_destroyed;

		public virtual string name { get { return m_name; } set { m_name = value; } }
		public HideFlags hideFlags { get; set; }

		/// <summary>
		/// The ID here is the runtime hash code of the reference, which two live objects can share;
		/// Unity gives each object its own instance ID.
		/// </summary>
		public int GetInstanceID() { return RuntimeHelpers.GetHashCode(this); }
		public override string ToString() { return name + " (" + GetType().FullName + ")"; }
		public override int GetHashCode() { return RuntimeHelpers.GetHashCode(this); }
		public override bool Equals(object other)
		{
			Object o = other as Object;
			if (o == null && other != null) return false;
			return this == o;
		}

		static bool IsNull(Object o) { return (object)o == null || o.m_destroyed; }
		public static bool operator ==(Object x, Object y)
		{
			bool xn = IsNull(x), yn = IsNull(y);
			if (xn || yn) return xn && yn;
			return ReferenceEquals(x, y);
		}
		public static bool operator !=(Object x, Object y) { return !(x == y); }
		public static implicit operator bool(Object o) { return !IsNull(o); }

		public static Object Instantiate(Object original) { return Cloner.Instantiate(original); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Cloner.Instantiate(original);
			Transform t = copy is GameObject ? ((GameObject)copy).transform : copy is Component ? ((Component)copy).transform : null;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return copy;
		}
		public static T Instantiate<T>(T original) where T : Object { return (T)Cloner.Instantiate(original); }

		// Unity destroys at the end of the frame; until then the object still compares non-null.
		public static void Destroy(Object obj) { PlayerLoopRunner.QueueDestroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { PlayerLoopRunner.QueueDestroy(obj, t); }
		public static void DestroyImmediate(Object obj) { PlayerLoopRunner.DestroyNow(obj); }
		/// <summary>
		/// allowDestroyingAssets is ignored here, so assets are destroyed at once; Unity refuses to
		/// destroy an asset unless this argument is true.
		/// </summary>
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) { PlayerLoopRunner.DestroyNow(obj); }
		/// <summary>
		/// Empty in this stub: nothing is marked. Unity keeps the target's root object alive when a
		/// new scene is loaded.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }
	}

	// Object.Instantiate: copies a GameObject tree and its components. Fields are copied the way Unity's
	// serializer does (public or [SerializeField], not [NonSerialized], no delegates); the fields of the engine
	// stand-in's own types (this assembly, e.g. NGUI) are all copied but delegates. Arrays, lists and
	// [Serializable] objects are copied; references to objects inside the copied tree point at their copies.
	static class Cloner
	{
		static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

		internal static Object Instantiate(Object original)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject;
			Component comp = original as Component;
			if (go == null && comp == null)
			{
				Object asset = (Object)CloneMember(original);
				asset.name = original.name + "(Clone)";
				return asset;
			}
			GameObject src = go != null ? go : comp.gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<KeyValuePair<Component, Component>> made = new List<KeyValuePair<Component, Component>>();
			GameObject root = CopyTree(src, null, map, made);
			root.name = src.name + "(Clone)";
			foreach (KeyValuePair<Component, Component> c in made) CopyFields(c.Key, c.Value, map);
			PlayerLoopRunner.ActivateTree(root);
			return go != null ? (Object)root : map[comp];
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> made)
		{
			GameObject dst = new GameObject(src.name, false);
			dst.m_activeSelf = src.m_activeSelf;
			dst.layer = src.layer;
			dst.tag = src.tag;
			dst.m_placeholder = src.m_placeholder;
			Transform st = src.transform, dt = dst.transform;
			dt.m_localPosition = st.m_localPosition;
			dt.m_localRotation = st.m_localRotation;
			dt.m_localScale = st.m_localScale;
			if (parent != null) dt.AttachTo(parent);
			map[src] = dst;
			map[st] = dt;
			foreach (Component c in src.m_components.ToArray())
			{
				if (c is Transform || c.m_destroyed) continue;
				Component nc = dst.AttachNew(c.GetType());
				if (Placeholders.IsPending(c)) Placeholders.MarkPending(nc);
				if (c is Behaviour) ((Behaviour)nc).m_enabled = ((Behaviour)c).m_enabled;
				map[c] = nc;
				made.Add(new KeyValuePair<Component, Component>(c, nc));
			}
			foreach (Transform child in st.m_children.ToArray())
				if (!child.m_destroyed) CopyTree(child.gameObject, dt, map, made);
			return dst;
		}

		static FieldInfo[] Fields(Type t, Type stop)
		{
			FieldInfo[] result;
			if (fieldCache.TryGetValue(t, out result)) return result;
			List<FieldInfo> list = new List<FieldInfo>();
			for (Type k = t; k != null && k != stop && k != typeof(MonoBehaviour) && k != typeof(Behaviour) && k != typeof(Component); k = k.BaseType)
			{
				bool ours = k.Assembly == typeof(Object).Assembly;
				foreach (FieldInfo f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
					if (ours || ((f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && Placeholders.SerializableType(f.FieldType))) list.Add(f);
				}
			}
			result = list.ToArray();
			fieldCache[t] = result;
			return result;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			foreach (FieldInfo f in Fields(from.GetType(), typeof(Object)))
				f.SetValue(to, CopyValue(f.GetValue(from), map, 7));
		}

		// Arrays, lists and [Serializable] plain objects are copied (to Unity's serializer depth); engine objects
		// are re-pointed into the copy; anything else is shared.
		static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
		{
			if (v == null) return null;
			Object o = v as Object;
			if (o != null)
			{
				Object copy;
				return map.TryGetValue(o, out copy) ? copy : o;
			}
			Type t = v.GetType();
			if (depth <= 0 || t.IsPrimitive || t.IsEnum || v is string) return v;
			Array arr = v as Array;
			if (arr != null)
			{
				if (arr.Rank != 1) return v;
				Array na = Array.CreateInstance(t.GetElementType(), arr.Length);
				for (int i = 0; i < arr.Length; i++) na.SetValue(CopyValue(arr.GetValue(i), map, depth - 1), i);
				return na;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList nl = (IList)Activator.CreateInstance(t);
				foreach (object e in (IList)v) nl.Add(CopyValue(e, map, depth - 1));
				return nl;
			}
			if (t.IsClass && t.IsSerializable && !t.IsGenericType && t.Assembly != typeof(object).Assembly)
			{
				object c;
				try { c = Activator.CreateInstance(t, true); } catch (MissingMethodException) { c = RuntimeHelpers.GetUninitializedObject(t); }
				foreach (FieldInfo f in Fields(t, typeof(object)))
					f.SetValue(c, CopyValue(f.GetValue(v), map, depth - 1));
				return c;
			}
			return v;
		}

		// Instantiate of an asset (texture, material, ...): a shallow copy.
		static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
		/// <summary>
		/// Every field of the asset is shared with the copy, so a cloned Material shares its
		/// property dictionary and keyword set with the original. Unity's Instantiate gives an
		/// asset with its own data.
		/// </summary>
		static object CloneMember(object o) { return memberwiseClone.Invoke(o, null); }
	}
}
