// Stand-in for the Unity engine's API: Resources, AssetBundle, TextAsset and the blank placeholders that stand for absent assets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get { return true; } }
		public float progress { get { return 1f; } }
		public int priority { get; set; }
		public bool allowSceneActivation { get; set; } = true;
	}

	public class TextAsset : Object
	{
		internal byte[] m_bytes = new byte[0];

		public TextAsset() { }
		public string text { get { return Encoding.UTF8.GetString(m_bytes); } }
		public byte[] bytes { get { return m_bytes; } }
	}

	public static class Resources
	{
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
		public static Object Load(string path, Type systemTypeInstance)
		{
			string key = path + "|" + systemTypeInstance.FullName;
			Object o;
			if (loaded.TryGetValue(key, out o) && o != null) return o;
			o = Placeholders.Asset(path, systemTypeInstance, "Resources");
			loaded[key] = o;
			return o;
		}
		internal static void Forget() { loaded.Clear(); }
		public static void UnloadAsset(Object assetToUnload) { }
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}

	public sealed class AssetBundleCreateRequest : AsyncOperation
	{
		public AssetBundle assetBundle { get; internal set; }
	}

	// Any bundle is a blank one: each asset asked of it is a placeholder named after it. Bytes that are text, not a
	// Unity bundle (no "Unity" signature, no zero byte: the plain files served here, such as the asset lists) are
	// kept, and the main asset is a TextAsset of them; compressed bytes (LZMA or LZ4 headers) are no bundle at all,
	// as in Unity.
	public sealed class AssetBundle : Object
	{
		readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
		internal byte[] m_bytes;

		internal AssetBundle() { }

		internal static AssetBundle FromBytes(byte[] bytes, string name)
		{
			if (bytes == null || bytes.Length >= 5 && (bytes[0] == 0x5D && bytes[1] == 0 && bytes[2] == 0 || bytes[0] == 0x04 && bytes[1] == 0x22 && bytes[2] == 0x4D && bytes[3] == 0x18)) return null;
			bool text = bytes.Length > 0 && Array.IndexOf(bytes, (byte)0) < 0 && !Encoding.ASCII.GetString(bytes, 0, Math.Min(5, bytes.Length)).Equals("Unity");
			return new AssetBundle { name = name, m_bytes = text ? bytes : null };
		}

		public static AssetBundle CreateFromFile(string path) { return File.Exists(path) ? FromBytes(File.ReadAllBytes(path), Path.GetFileNameWithoutExtension(path)) : null; }
		public static AssetBundle LoadFromFile(string path) { return CreateFromFile(path); }
		public static AssetBundle CreateFromMemoryImmediate(byte[] binary) { return binary != null && binary.Length > 0 ? FromBytes(binary, "") : null; }
		public static AssetBundleCreateRequest CreateFromMemory(byte[] binary) { return new AssetBundleCreateRequest { assetBundle = CreateFromMemoryImmediate(binary) }; }

		public Object mainAsset { get { return m_bytes != null ? new TextAsset { name = name, m_bytes = m_bytes } : Load(name, typeof(GameObject)); } }
		public bool Contains(string name) { return true; }
		public Object Load(string name) { return Load(name, typeof(Object)); }
		public Object Load(string name, Type type)
		{
			string key = name + "|" + type.FullName;
			Object o;
			if (loaded.TryGetValue(key, out o)) return o;
			o = Placeholders.Asset(name, type, null);
			loaded[key] = o;
			return o;
		}
		public Object LoadAsset(string name) { return Load(name); }
		public Object LoadAsset(string name, Type type) { return Load(name, type); }
		public T LoadAsset<T>(string name) where T : Object { return Load(name, typeof(T)) as T; }
		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects)
				foreach (Object o in loaded.Values) PlayerLoopRunner.DestroyNow(o);
			loaded.Clear();
			m_destroyed = true;
		}
	}

	/// <summary>
	/// Blank placeholders for the prefabs, bundles, resources and art that are not in the repository.
	/// - A GameObject asset is a placeholder object (named after the asset, active, outside the scene until instantiated).
	/// - On a placeholder object, GetComponent / GetComponentInChildren of a concrete component type that isn't there
	///   adds a blank one; Transform.Find of a missing path adds blank children.
	/// - A blank component's null serialized fields (public or [SerializeField], not [HideInInspector]) of types
	///   deriving from UnityEngine.Object are filled: a GameObject field gets a child named after the field (the
	///   child of that name if there is one), a component field the component of that type already on an object above,
	///   else such a child with that component (an input's label: the label on its own object, if any), another type
	///   (texture, material...) a blank instance.
	///   Fields of components made this way are filled in turn, to depth 4 (a screen, its panel, a list, its items); deeper ones when GetComponent reaches them.
	///   Field types listed in NotInPrefabs (or deriving from them) stay null: the host names the screens, which
	///   prefabs never hold (their code sets those fields).
	/// - As Unity's serializer does for every MonoBehaviour, null serialized string, array and List fields start as
	///   "", empty arrays and empty lists.
	/// - A TextAsset is empty unless a file Resources/&lt;path&gt;.* exists under the working folder.
	/// - A prefab named in PrefabComponents carries those components at its root from the start.
	/// - A field named in Values as "Type.field.onChange" (a toggle) has its change wired to the owner's methods named.
	/// </summary>
	public static class Placeholders
	{
		public static readonly List<Type> NotInPrefabs = new List<Type>();
		// The components a blank prefab carries at its root, by prefab name (the host reads them from
		// 004_game/data/prefabs.txt): the prefab's own asset data, which isn't here; types are found by name.
		public static readonly Dictionary<string, string[]> PrefabComponents = new Dictionary<string, string[]>();
		// Serialized fields ("Type.field") whose object (an array's: each element's) the prefab saves inactive: a view
		// its screen opens later.
		public static readonly HashSet<string> Inactive = new HashSet<string>();
		// Serialized fields ("Type.field") the prefab leaves empty: an object its screen's code makes when it needs it.
		public static readonly HashSet<string> Empty = new HashSet<string>();
		// Serialized fields ("Type.field") whose object the prefab keeps in an object of its own (a row, a frame), which
		// the screen's code shows or hides as the object's parent.
		public static readonly HashSet<string> Framed = new HashSet<string>();
		// Serialized values ("Type.field" to a number) the prefab saves: a number field's value, or the count of an
		// array's or a list's blank elements; (to types' names) an array's elements, or a component field's own object
		// of that type, filled as a prefab of its own (a nested prefab; a component of its own, not one above it); (to
		// another name) the object a component field's component sits on; (to its own component's type) an object field
		// that is the component's own object.
		public static readonly Dictionary<string, string> Values = new Dictionary<string, string>();

		const int MaxDepth = 4;
		// A blank prefab's serialized arrays hold this many blank elements, so code that indexes them runs.
		const int BlankArrayLength = 8;
		static readonly HashSet<Component> pending = new HashSet<Component>(ReferenceEqualityComparer.Instance);
		static readonly Dictionary<Type, FieldInfo[]> serialized = new Dictionary<Type, FieldInfo[]>();

		internal static Object Asset(string path, Type type, string resourcesFolder)
		{
			string name = Path.GetFileName(path);
			if (type == typeof(Object) || type == typeof(GameObject)) return Prefab(name);
			if (typeof(Component).IsAssignableFrom(type)) return OnGet(NewAsset(name), type, null);
			if (type == typeof(TextAsset))
			{
				TextAsset t = new TextAsset { name = name };
				string dir = Path.Combine(Directory.GetCurrentDirectory(), resourcesFolder ?? "Resources", Path.GetDirectoryName(path) ?? "");
				if (Directory.Exists(dir))
					foreach (string f in Directory.GetFiles(dir, name + ".*")) { t.m_bytes = File.ReadAllBytes(f); break; }
				return t;
			}
			return NewObject(type, name);
		}

		static GameObject Prefab(string name)
		{
			GameObject go = NewAsset(name);
			// A prefab named alone in the inactive set is saved inactive itself (its root).
			if (Inactive.Contains(name)) go.SetActive(false);
			string[] components;
			if (PrefabComponents.TryGetValue(name, out components))
				foreach (string c in components)
				{
					Type t = Named(c);
					if (t != null) OnGet(go, t, go.FindComponent(t));
				}
			// name/object=Component[,...]: an object of the prefab's own, under its root, carries those components.
			foreach (KeyValuePair<string, string[]> p in PrefabComponents)
				if (p.Key.StartsWith(name + "/"))
					foreach (string c in p.Value)
						OnGet(Child(go, p.Key.Substring(name.Length + 1)), Named(c), null);
			return go;
		}

		static Type Named(string name)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type t = a.GetType(name, false);
				if (t != null) return t;
			}
			return null;
		}

		static Object NewObject(Type type, string name)
		{
			if (type.IsAbstract) return null;
			try
			{
				Object o = (Object)Activator.CreateInstance(type, true);
				o.name = name;
				return o;
			}
			catch (MissingMethodException)
			{
				return null;
			}
		}

		internal static GameObject NewAsset(string name)
		{
			GameObject go = new GameObject(name, true);
			go.m_placeholder = true;
			return go;
		}

		internal static GameObject NewChild(GameObject parent, string name)
		{
			GameObject go = new GameObject(name, parent.m_isAsset);
			go.m_placeholder = true;
			go.transform.AttachTo(parent.transform);
			return go;
		}

		static GameObject Child(GameObject parent, string name)
		{
			// A path (`../a/b`: the parent's child a, its child b) leads there from the parent given ("../NAME": the object
			// beside the parent, as a view its owner shows).
			int slash = name.IndexOf('/');
			if (slash >= 0)
				return Child(name.StartsWith("../") ? parent.transform.m_parent.gameObject : Child(parent, name.Substring(0, slash)), name.Substring(slash + 1));
			foreach (Transform t in parent.transform.m_children)
				if (!t.m_destroyed && t.gameObject.name == name) return t.gameObject;
			return NewChild(parent, name);
		}

		// A prefab's component usually points up at its owner: one already on an object above it.
		static Component Above(Component self, Type type)
		{
			for (Transform t = self.transform.m_parent; t != null; t = t.m_parent)
			{
				Component c = t.gameObject.FindComponent(type);
				if (c != null) return c;
			}
			return null;
		}

		internal static bool IsPending(Component c) { return pending.Contains(c); }
		internal static void MarkPending(Component c) { pending.Add(c); }

		static bool Blankable(Type type)
		{
			if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || type.IsInterface || type == typeof(Transform)) return false;
			foreach (Type t in NotInPrefabs) if (t.IsAssignableFrom(type)) return false;
			return true;
		}

		// GetComponent on a placeholder: fill a component reached for the first time, or add a blank one.
		internal static Component OnGet(GameObject go, Type type, Component found)
		{
			if (found != null)
			{
				if (pending.Remove(found)) Fill(found, 0);
				return found;
			}
			if (!Blankable(type)) return null;
			return AddBlank(go, type, 0);
		}

		static Component AddBlank(GameObject go, Type type, int depth)
		{
			Component c;
			try
			{
				c = go.AttachNew(type);
			}
			catch (MissingMethodException)
			{
				return null;
			}
			Fill(c, depth);
			PlayerLoopRunner.Refresh(c);
			return c;
		}

		static void Fill(Component c, int depth)
		{
			if (depth >= MaxDepth) { pending.Add(c); return; }
			foreach (FieldInfo f in Serialized(c.GetType()))
			{
				Type ft = f.FieldType;
				if (f.IsDefined(typeof(HideInInspector), true)) continue;
				string value;
				// A value given for the object of that name (object/Type.field) is that object's own; a component field's
				// value that names no type names the object it sits on (another field's, as a view's own controller); a
				// GameObject field's, the object it is (a path from the component's object: beside it).
				bool on = (Values.TryGetValue(c.gameObject.name + "/" + c.GetType().Name + "." + f.Name, out value) || Values.TryGetValue(c.GetType().Name + "." + f.Name, out value)) && (typeof(Component).IsAssignableFrom(ft) || ft == typeof(GameObject)) && Named(value) == null;
				// An object field's value that names its own component's type: the component's own object.
				if (ft == typeof(GameObject) && value == c.GetType().Name) f.SetValue(c, c.gameObject);
				else if (value != null && !on) SetValue(c, f, value, depth);
				if (ft.IsArray)
				{
					FillArray(c, f, depth);
					continue;
				}
				if (!typeof(Object).IsAssignableFrom(ft)) continue;
				if ((object)f.GetValue(c) != null || Empty.Contains(c.GetType().Name + "." + f.Name)) continue;
				object v = Blank(c, ft, on ? value : f.Name, depth);
				if (v != null) f.SetValue(c, v);
				// Type.field.onChange=Method[,...]: the prefab wires the field's change (a toggle's onChange) to its owner's
				// methods, called in that order.
				string calls;
				if (v != null && Values.TryGetValue(c.GetType().Name + "." + f.Name + ".onChange", out calls))
					foreach (string m in calls.Split(','))
						EventDelegate.Add((List<EventDelegate>)ft.GetField("onChange").GetValue(v), (EventDelegate.Callback)Delegate.CreateDelegate(typeof(EventDelegate.Callback), c, m.Trim()));
				if (Inactive.Contains(c.GetType().Name + "." + f.Name)) (v as GameObject ?? (v as Component)?.gameObject)?.SetActive(false);
			}
		}

		static object Blank(Component c, Type ft, string name, int depth)
		{
			GameObject at = Framed.Contains(c.GetType().Name + "." + name) ? Child(c.gameObject, name + "Frame") : c.gameObject;
			if (ft == typeof(GameObject)) return Child(at, name);
			if (ft == typeof(Transform)) return Child(at, name).transform;
			// An input that sits on a label (as the client's do: lbYear.GetComponent<UIInput>()) shows its text there.
			if (c is UIInput && c.gameObject.FindComponent(ft) != null) return c.gameObject.FindComponent(ft);
			if (typeof(Component).IsAssignableFrom(ft)) return Blankable(ft) ? Above(c, ft) ?? Child(at, name).FindComponent(ft) ?? AddBlank(Child(at, name), ft, depth + 1) : null;
			return NewObject(ft, name);
		}

		static void SetValue(Component c, FieldInfo f, string value, int depth)
		{
			Type ft = f.FieldType;
			if (ft.IsArray && !char.IsDigit(value[0]))
			{
				// Elements of the types named (a subclass each of the element type), as a prefab's array of views.
				string[] types = value.Split(',');
				Array a = Array.CreateInstance(ft.GetElementType(), types.Length);
				for (int i = 0; i < types.Length; i++) a.SetValue(AddBlank(Child(c.gameObject, f.Name + i), Named(types[i]), depth + 1), i);
				f.SetValue(c, a);
			}
			else if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), int.Parse(value)));
			else if (typeof(Component).IsAssignableFrom(ft)) f.SetValue(c, AddBlank(Child(c.gameObject, f.Name), Named(value), 0));
			else if (ft.IsGenericType)
			{
				System.Collections.IList list = (System.Collections.IList)Activator.CreateInstance(ft);
				for (int i = 0; i < int.Parse(value); i++) list.Add(Blank(c, ft.GetGenericArguments()[0], f.Name + i, depth));
				f.SetValue(c, list);
			}
			else f.SetValue(c, Convert.ChangeType(value, ft, System.Globalization.CultureInfo.InvariantCulture));
		}

		// An empty serialized array gets blank elements; null elements of engine types are filled like single fields.
		static void FillArray(Component c, FieldInfo f, int depth)
		{
			Type et = f.FieldType.GetElementType();
			Array a = f.GetValue(c) as Array;
			if (a == null || a.Length == 0)
			{
				a = Array.CreateInstance(et, BlankArrayLength);
				f.SetValue(c, a);
			}
			for (int i = 0; i < a.Length; i++)
			{
				if (a.GetValue(i) != null) continue;
				if (et == typeof(string)) a.SetValue("", i);
				else if (typeof(Object).IsAssignableFrom(et)) a.SetValue(Blank(c, et, f.Name + i, depth), i);
				if (a.GetValue(i) is Component && Inactive.Contains(c.GetType().Name + "." + f.Name)) ((Component)a.GetValue(i)).gameObject.SetActive(false);
			}
		}

		// Unity's serializer: null strings, arrays and lists of serialized fields start empty.
		internal static void SerializerDefaults(Component c)
		{
			foreach (FieldInfo f in Serialized(c.GetType()))
			{
				Type ft = f.FieldType;
				if (f.GetValue(c) != null) continue;
				if (ft == typeof(string)) f.SetValue(c, "");
				else if (ft.IsArray) f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
				else if (ft.IsGenericType) f.SetValue(c, Activator.CreateInstance(ft));
			}
		}

		// What Unity's serializer keeps: primitives, enums, strings, engine objects, engine structs, [Serializable]
		// plain types, and one-dimensional arrays or List<T> of those.
		internal static bool SerializableType(Type t)
		{
			if (t.IsArray) return t.GetArrayRank() == 1 && Element(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Element(t.GetGenericArguments()[0]);
			return Element(t);
		}

		static bool Element(Type t)
		{
			if (t.IsArray || t.IsGenericType || t.IsAbstract && !typeof(Object).IsAssignableFrom(t) || t.IsInterface) return false;
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || (t.IsValueType && t.Assembly == typeof(Object).Assembly) || t.IsSerializable;
		}

		static FieldInfo[] Serialized(Type type)
		{
			FieldInfo[] result;
			if (serialized.TryGetValue(type, out result)) return result;
			List<FieldInfo> list = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && SerializableType(f.FieldType)) list.Add(f);
			result = list.ToArray();
			serialized[type] = result;
			return result;
		}
	}
}
