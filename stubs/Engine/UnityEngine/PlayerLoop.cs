// Stand-in for the Unity engine's API: the player loop (life cycle, coroutines, Invoke, Destroy) and Time, driven by a host.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_seconds;
		public WaitForSeconds(float seconds) { m_seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_owner;
		internal IEnumerator m_routine;
		internal string m_methodName;
		internal object m_wait;
		internal int m_frame;
		internal bool m_yieldedInEnd;
		internal float m_until;
		internal bool m_done;

		internal Coroutine() { }
		internal void Stop()
		{
			m_done = true;
			m_owner.m_coroutines.Remove(this);
		}
	}

	public static class Time
	{
		internal static readonly Stopwatch clock = Stopwatch.StartNew();
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
		public static float unscaledTime { get; internal set; }
		public static float unscaledDeltaTime { get; internal set; }
		public static float timeSinceLevelLoad { get { return time; } }
		public static float realtimeSinceStartup { get { return (float)clock.Elapsed.TotalSeconds; } }
		public static int frameCount { get; internal set; }
		public static float timeScale { get; set; } = 1f;
		public static float fixedDeltaTime { get; set; } = 0.02f;
		public static float maximumDeltaTime { get; set; } = 1f / 3f;
	}

	/// <summary>
	/// The player loop a host drives: RunFrame() advances Time and runs, in Unity's order, pending Start,
	/// Update, Invoke timers, coroutines, LateUpdate, WaitForEndOfFrame coroutines and the Destroy calls due.
	/// Application.Quit() sets QuitRequested; the frame that sees it calls OnApplicationQuit (Shutdown) once.
	/// Life-cycle methods are found by name (any access level), as Unity does.
	/// </summary>
	public static class PlayerLoopRunner
	{
		internal sealed class InvokeEntry
		{
			internal string name;
			internal float due;
			internal float rate;
		}

		internal static readonly List<GameObject> sceneObjects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
		static double lastFrameSeconds = -1;
		static bool inEndOfFrame;
		static bool shutDown;

		public static bool QuitRequested { get; internal set; }

		/// <summary>Runs one frame; deltaTime is the real time since the previous frame.</summary>
		public static void RunFrame()
		{
			double now = Time.clock.Elapsed.TotalSeconds;
			float dt = lastFrameSeconds < 0 ? 0.02f : (float)(now - lastFrameSeconds);
			lastFrameSeconds = now;
			RunFrame(Math.Min(dt, Time.maximumDeltaTime));
		}

		/// <summary>Runs one frame with the given (unscaled) deltaTime.</summary>
		public static void RunFrame(float deltaTime)
		{
			Time.frameCount++;
			Time.unscaledDeltaTime = deltaTime;
			Time.unscaledTime += deltaTime;
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.time += Time.deltaTime;

			for (int round = 0; round < 10; round++)
			{
				bool any = false;
				foreach (MonoBehaviour b in behaviours.ToArray())
				{
					if (b.m_destroyed || !b.m_onEnabled || b.m_started) continue;
					b.m_started = true;
					any = true;
					IEnumerator r = Call(b, "Start", null, false) as IEnumerator;
					if (r != null) StartCoroutine(b, r, null);
				}
				if (!any) break;
			}
			ForEachEnabled("Update");
			RunInvokes();
			foreach (Coroutine c in coroutines.ToArray())
				if (!c.m_done && !(c.m_wait is WaitForEndOfFrame) && Ready(c)) Step(c);
			ForEachEnabled("LateUpdate");
			inEndOfFrame = true;
			foreach (Coroutine c in coroutines.ToArray())
				if (!c.m_done && c.m_wait is WaitForEndOfFrame && (c.m_frame < Time.frameCount || !c.m_yieldedInEnd)) Step(c);
			inEndOfFrame = false;
			coroutines.RemoveAll(c => c.m_done);
			List<KeyValuePair<Object, float>> due = pendingDestroy.FindAll(d => d.Value <= Time.time);
			pendingDestroy.RemoveAll(d => d.Value <= Time.time);
			foreach (KeyValuePair<Object, float> d in due)
				DestroyNow(d.Key);
			if (QuitRequested) Shutdown();
		}

		/// <summary>
		/// Unloads the scene for a host or test that makes a new one: destroys every live object (OnDisable,
		/// OnDestroy) and forgets the loop's state (pending Start, coroutines, Invoke, Destroy, quit), the loaded
		/// resources, the touch screen's presses and the PlayerPrefs read from the working folder.
		/// </summary>
		public static void Reset()
		{
			foreach (GameObject go in sceneObjects.ToArray())
				if (!go.m_destroyed && go.transform.m_parent == null) DestroyNow(go);
			sceneObjects.Clear();
			behaviours.Clear();
			coroutines.Clear();
			pendingDestroy.Clear();
			QuitRequested = false;
			shutDown = false;
			lastFrameSeconds = -1;
			Resources.Forget();
			PlayerPrefs.Forget();
			UICamera.Forget();
		}

		/// <summary>Calls OnApplicationQuit on every live behaviour and saves PlayerPrefs (once).</summary>
		public static void Shutdown()
		{
			if (shutDown) return;
			shutDown = true;
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (!b.m_destroyed && b.m_awoken) Call(b, "OnApplicationQuit", null, false);
			PlayerPrefs.Save();
		}

		static void ForEachEnabled(string method)
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
				if (!b.m_destroyed && b.m_onEnabled && b.m_started) Call(b, method, null, false);
		}

		// ---- life cycle ----

		// Brings one behaviour's Awake/OnEnable/OnDisable state in line with its object's activity and enabled flag.
		internal static void Refresh(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b == null || b.m_destroyed || b.m_gameObject.m_isAsset) return;
			if (!b.m_awoken && b.m_gameObject.activeInHierarchy)
			{
				b.m_awoken = true;
				Call(b, "Awake", null, false);
				if (b.m_destroyed) return;
			}
			bool active = b.m_gameObject.activeInHierarchy;
			bool on = active && b.m_enabled && b.m_awoken;
			if (on && !b.m_onEnabled)
			{
				b.m_onEnabled = true;
				Call(b, "OnEnable", null, false);
			}
			else if (!on && b.m_onEnabled)
			{
				b.m_onEnabled = false;
				Call(b, "OnDisable", null, false);
			}
			if (!active) b.StopAllCoroutines();
		}

		internal static void RefreshTree(GameObject go)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			CollectBehaviours(go, list);
			foreach (MonoBehaviour b in list) Refresh(b);
		}

		static void CollectBehaviours(GameObject go, List<MonoBehaviour> list)
		{
			foreach (Component c in go.m_components)
				if (c is MonoBehaviour && !c.m_destroyed) list.Add((MonoBehaviour)c);
			foreach (Transform child in go.transform.m_children) CollectBehaviours(child.gameObject, list);
		}

		internal static void ActivateTree(GameObject root) { RefreshTree(root); }

		// ---- Destroy ----

		internal static void QueueDestroy(Object obj, float delay)
		{
			if ((object)obj == null) return;
			pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
		}

		internal static void DestroyNow(Object obj)
		{
			if ((object)obj == null || obj.m_destroyed) return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				List<MonoBehaviour> list = new List<MonoBehaviour>();
				CollectBehaviours(go, list);
				foreach (MonoBehaviour b in list)
					if (b.m_onEnabled) { b.m_onEnabled = false; Call(b, "OnDisable", null, false); }
				foreach (MonoBehaviour b in list)
					if (b.m_awoken) Call(b, "OnDestroy", null, false);
				Transform t = go.transform;
				if (t.m_parent != null) t.m_parent.m_children.Remove(t);
				t.m_parent = null;
				MarkDestroyed(go);
				return;
			}
			Component c = obj as Component;
			if (c is Transform) { Debug.LogError("Destroying the transform component is not permitted."); return; }
			if (c != null)
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b != null && b.m_onEnabled) { b.m_onEnabled = false; Call(b, "OnDisable", null, false); }
				if (b != null && b.m_awoken) Call(b, "OnDestroy", null, false);
				c.m_gameObject.m_components.Remove(c);
				Forget(c);
				return;
			}
			obj.m_destroyed = true;
		}

		// Taken out of the lists before it is marked: a destroyed object equals no object (Unity's null).
		static void MarkDestroyed(GameObject go)
		{
			sceneObjects.Remove(go);
			go.m_destroyed = true;
			foreach (Component c in go.m_components) Forget(c);
			foreach (Transform child in go.transform.m_children) MarkDestroyed(child.gameObject);
		}

		static void Forget(Component c)
		{
			MonoBehaviour b = c as MonoBehaviour;
			if (b != null)
			{
				b.StopAllCoroutines();
				b.m_invokes.Clear();
				behaviours.Remove(b);
			}
			c.m_destroyed = true;
		}

		// ---- Find ----

		// The nth (from 1) active object of that name or path ("a/b", "/a/b" from a root): a list's items share one name.
		internal static GameObject FindInScene(string name, int nth = 1)
		{
			bool fromRoot = name.StartsWith("/");
			string[] parts = name.TrimStart('/').Split('/');
			foreach (GameObject go in sceneObjects)
			{
				if (go.name != parts[parts.Length - 1] || !go.activeInHierarchy) continue;
				Transform t = go.transform;
				int i = parts.Length - 1;
				for (; i >= 0 && t != null && t.m_gameObject.name == parts[i]; i--) t = t.m_parent;
				if (i < 0 && (!fromRoot || t == null) && --nth == 0) return go;
			}
			return null;
		}

		// ---- messages (methods found by name) ----

		static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo[]> methodCache = new Dictionary<KeyValuePair<Type, string>, MethodInfo[]>();

		static MethodInfo[] Methods(Type type, string name)
		{
			KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
			MethodInfo[] found;
			if (methodCache.TryGetValue(key, out found)) return found;
			List<MethodInfo> list = new List<MethodInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) list.Add(m);
				if (list.Count > 0) break;
			}
			found = list.ToArray();
			methodCache[key] = found;
			return found;
		}

		static MethodInfo Pick(MethodInfo[] methods, object arg, bool withArg)
		{
			MethodInfo none = null, one = null;
			foreach (MethodInfo m in methods)
			{
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length == 0) { if (none == null) none = m; }
				else if (one == null && (arg == null ? !ps[0].ParameterType.IsValueType || withArg : ps[0].ParameterType.IsInstanceOfType(arg))) one = m;
			}
			return withArg && one != null ? one : none != null ? none : one;
		}

		// Calls the named method on one behaviour; returns its result (null when it has none).
		internal static object Call(MonoBehaviour b, string name, object arg, bool withArg)
		{
			MethodInfo m = Pick(Methods(b.GetType(), name), arg, withArg);
			if (m == null) return null;
			return Invoke(b, m, arg);
		}

		internal static object Call(MonoBehaviour b, string name, object arg) { return Call(b, name, arg, arg != null); }

		// Parameters after the first are optional ones (a press's argument): they take their defaults.
		static object Invoke(MonoBehaviour b, MethodInfo m, object arg)
		{
			ParameterInfo[] ps = m.GetParameters();
			object[] args = ps.Length == 0 ? null : Array.ConvertAll(ps, p => Type.Missing);
			if (args != null) args[0] = arg != null || !ps[0].ParameterType.IsValueType ? arg : Activator.CreateInstance(ps[0].ParameterType);
			try
			{
				return m.Invoke(b, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
			}
			catch (ArgumentException e)
			{
				Debug.LogException(e);
			}
			return null;
		}

		// A press's method (pressed: the object pressed) whose parameter is a widget gets that widget of the pressed
		// object, as its button's wiring passes it.
		internal static bool SendTo(GameObject go, string name, object arg, GameObject pressed = null)
		{
			bool any = false;
			foreach (Component c in go.m_components.ToArray())
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b == null || b.m_destroyed) continue;
				MethodInfo m = Pick(Methods(b.GetType(), name), arg, arg != null);
				if (m == null) continue;
				any = true;
				Type p = m.GetParameters().Length > 0 ? m.GetParameters()[0].ParameterType : null;
				Invoke(b, m, pressed != null && p != null && typeof(Component).IsAssignableFrom(p) ? pressed.GetComponent(p) : arg);
			}
			return any;
		}

		// A press's argument as the inspector's wiring saves it (a number, an enum value's name): to each behaviour of go
		// whose method of that name takes it as its first parameter (any others being optional).
		internal static bool SendText(GameObject go, string name, string text)
		{
			bool any = false;
			foreach (Component c in go.m_components.ToArray())
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b == null || b.m_destroyed) continue;
				foreach (MethodInfo m in b.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					ParameterInfo[] ps = m.GetParameters();
					if (m.Name != name || m.IsGenericMethodDefinition || ps.Length == 0 || ps.Length > 1 && !ps[1].IsOptional) continue;
					System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(ps[0].ParameterType);
					if (!converter.IsValid(text)) continue;
					any = true;
					Invoke(b, m, converter.ConvertFromInvariantString(text));
					break;
				}
			}
			return any;
		}

		// ---- Invoke ----

		internal static void AddInvoke(MonoBehaviour b, string name, float time, float rate)
		{
			b.m_invokes.Add(new InvokeEntry { name = name, due = Time.time + time, rate = rate });
		}

		static void RunInvokes()
		{
			foreach (MonoBehaviour b in behaviours.ToArray())
			{
				if (b.m_invokes.Count == 0) continue;
				foreach (InvokeEntry e in b.m_invokes.ToArray())
				{
					if (b.m_destroyed || e.due > Time.time || !b.m_invokes.Contains(e)) continue;
					if (e.rate > 0f) e.due += e.rate;
					else b.m_invokes.Remove(e);
					Call(b, e.name, null, false);
				}
			}
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null) { Debug.LogError("Coroutine routine is null"); return null; }
			if (!owner.m_gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { m_owner = owner, m_routine = routine, m_methodName = methodName };
			owner.m_coroutines.Add(c);
			coroutines.Add(c);
			Step(c);
			return c;
		}

		static bool Ready(Coroutine c)
		{
			object w = c.m_wait;
			if (w is Coroutine) return ((Coroutine)w).m_done;
			if (c.m_frame >= Time.frameCount) return false;
			if (w is WaitForSeconds) return Time.time >= c.m_until;
			if (w is WWW) return ((WWW)w).isDone;
			return true;
		}

		static void Step(Coroutine c)
		{
			bool more;
			try
			{
				more = c.m_routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (c.m_done) return;
			if (!more)
			{
				c.Stop();
				// a coroutine waiting on this one goes on at once, as in Unity
				foreach (Coroutine w in coroutines.ToArray())
					if (!w.m_done && w.m_wait == c) Step(w);
				return;
			}
			object y = c.m_routine.Current;
			if (y is IEnumerator) y = c.m_owner.StartCoroutine((IEnumerator)y);
			c.m_wait = y;
			c.m_frame = Time.frameCount;
			c.m_yieldedInEnd = inEndOfFrame;
			if (y is WaitForSeconds) c.m_until = Time.time + ((WaitForSeconds)y).m_seconds;
		}
	}
}
