// Stand-in for the Unity engine's API: Animator and its state, as a plain holder of what is set on it (nothing animates).
using System.Collections.Generic;

namespace UnityEngine
{
	public class RuntimeAnimatorController : Object
	{
		public RuntimeAnimatorController() { }
	}

	public struct AnimatorStateInfo
	{
		internal int m_nameHash;
		internal float m_normalizedTime;

		public int nameHash { get { return m_nameHash; } }
		public float normalizedTime { get { return m_normalizedTime; } }
		/// <summary>
		/// Fixed here: every state counts as one second long and never looping, where Unity reports
		/// the playing clip's length in seconds and its loop setting.
		/// </summary>
		public float length { get { return 1f; } }
		public bool loop { get { return false; } }
		public bool IsName(string name) { return Animator.StringToHash(name) == m_nameHash || Animator.StringToHash("Base Layer." + name) == m_nameHash; }
	}

	// The state last played, with a normalized time that runs one unit a second (times speed).
	public class Animator : Behaviour
	{
		readonly Dictionary<int, float> m_floats = new Dictionary<int, float>();
		readonly Dictionary<int, int> m_ints = new Dictionary<int, int>();
		readonly Dictionary<int, bool> m_bools = new Dictionary<int, bool>();
		int m_state;
		float m_stateStart;

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }
		public float speed { get; set; } = 1f;
		public bool applyRootMotion { get; set; }

		// Java-style string hash: stable across runs, as Unity's.
		public static int StringToHash(string name)
		{
			int h = 0;
			foreach (char c in name) h = unchecked(h * 31 + c);
			return h;
		}
		static int StateHash(string stateName) { return StringToHash(stateName.IndexOf('.') >= 0 ? stateName : "Base Layer." + stateName); }

		public void Play(string stateName) { Play(StateHash(stateName), -1, 0f); }
		public void Play(string stateName, int layer) { Play(StateHash(stateName), layer, 0f); }
		public void Play(string stateName, int layer, float normalizedTime) { Play(StateHash(stateName), layer, normalizedTime); }
		public void Play(int stateNameHash) { Play(stateNameHash, -1, 0f); }
		public void Play(int stateNameHash, int layer) { Play(stateNameHash, layer, 0f); }
		public void Play(int stateNameHash, int layer, float normalizedTime)
		{
			m_state = stateNameHash;
			m_stateStart = Time.time - (float.IsInfinity(normalizedTime) || float.IsNaN(normalizedTime) ? 0f : normalizedTime);
		}
		/// <summary>
		/// transitionDuration is ignored: the state switches at once, where Unity blends over the
		/// given time. IsInTransition and GetNextAnimatorStateInfo likewise never show a blend.
		/// </summary>
		public void CrossFade(string stateName, float transitionDuration) { Play(stateName); }
		public void CrossFade(string stateName, float transitionDuration, int layer) { Play(stateName, layer); }
		public void CrossFade(string stateName, float transitionDuration, int layer, float normalizedTime) { Play(stateName, layer, normalizedTime); }
		public void CrossFade(int stateNameHash, float transitionDuration) { Play(stateNameHash); }
		public void CrossFade(int stateNameHash, float transitionDuration, int layer) { Play(stateNameHash, layer); }
		public void CrossFade(int stateNameHash, float transitionDuration, int layer, float normalizedTime) { Play(stateNameHash, layer, normalizedTime); }

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { m_nameHash = m_state, m_normalizedTime = (Time.time - m_stateStart) * speed };
		}
		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex) { return new AnimatorStateInfo(); }
		public bool IsInTransition(int layerIndex) { return false; }

		public void SetFloat(string name, float value) { m_floats[StringToHash(name)] = value; }
		public void SetFloat(int id, float value) { m_floats[id] = value; }
		public float GetFloat(string name) { float v; return m_floats.TryGetValue(StringToHash(name), out v) ? v : 0f; }
		public void SetInteger(string name, int value) { m_ints[StringToHash(name)] = value; }
		public int GetInteger(string name) { int v; return m_ints.TryGetValue(StringToHash(name), out v) ? v : 0; }
		public void SetBool(string name, bool value) { m_bools[StringToHash(name)] = value; }
		public void SetBool(int id, bool value) { m_bools[id] = value; }
		public bool GetBool(string name) { bool v; return m_bools.TryGetValue(StringToHash(name), out v) && v; }
		/// <summary>
		/// Stays set until ResetTrigger, and GetBool reads it as true. Unity clears a trigger when
		/// a transition consumes it.
		/// </summary>
		public void SetTrigger(string name) { m_bools[StringToHash(name)] = true; }
		public void SetTrigger(int id) { m_bools[id] = true; }
		public void ResetTrigger(string name) { m_bools[StringToHash(name)] = false; }
		public void ResetTrigger(int id) { m_bools[id] = false; }
		public void SetLookAtPosition(Vector3 lookAtPosition) { }
		public void SetLookAtWeight(float weight) { }
		public void SetLookAtWeight(float weight, float bodyWeight, float headWeight) { }
		public void SetLookAtWeight(float weight, float bodyWeight, float headWeight, float eyesWeight, float clampWeight) { }
		public void Rebind() { }
	}
}
