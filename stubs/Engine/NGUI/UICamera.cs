// Stands in for NGUI's UICamera and the touch screen: nothing is under the pointer; presses named by the host reach widgets as OnPress/OnSelect/OnClick, held or typing; the back key.
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public static List<UICamera> list = new List<UICamera>();
	public static Camera currentCamera;
	public static RaycastHit lastHit;

	// The touch screen: the presses (names or paths of the objects to press, forms in Update), in order; the host fills it.
	static Queue<string> mPresses = new Queue<string>();
	// Frames between two presses, frames an object must have been there and active before it is pressed
	// (so its own Start has run), and how long (real seconds) a press waits for its object.
	public static int pressGapFrames = 10;
	public static int pressSettleFrames = 3;
	public static float pressWaitSeconds = 60f;
	// Whether what covers the screen and takes a touch while it is up lies over the object to press (the host names
	// the client's load screen and its cover): a press waits.
	public static System.Func<GameObject, bool> covered;
	static int mGap = 0;
	static int mSeen = 0;
	static float mWaitStart = -1f;
	// The selected object, the object held down and when it is let go, and what the last press typed.
	static GameObject mSelected;
	static GameObject mHeld;
	static float mReleaseAt = -1f;
	static string mTyped = "";

	public static Camera mainCamera
	{
		get
		{
			if (list.Count > 0 && list[0].GetComponent<Camera>() != null)
				return list[0].GetComponent<Camera>();
			return currentCamera;
		}
	}

	// No touch or mouse is over any collider.
	public static bool Raycast(Vector3 inPos)
	{
		return false;
	}

	// Queues presses for the touch screen; made here if the scene has no UICamera to run them.
	public static void QueuePresses(IEnumerable<string> names)
	{
		foreach (string name in names)
			mPresses.Enqueue(name);
		if (list.Count == 0)
			new GameObject("UICamera").AddComponent<UICamera>();
	}

	// Presses not yet delivered.
	public static int PressesLeft
	{
		get { return mPresses.Count; }
	}

	internal static void Forget()
	{
		list.Clear();
		mPresses.Clear();
		covered = null;
		mGap = 0;
		mSeen = 0;
		mWaitStart = -1f;
		mSelected = null;
		mHeld = null;
		mReleaseAt = -1f;
		mTyped = "";
		Input.inputString = "";
		Input.escapeFrame = -1;
	}

	protected void OnEnable()
	{
		list.Add(this);
	}

	protected void OnDisable()
	{
		list.Remove(this);
	}

	protected void Update()
	{
		if (list.Count == 0 || list[0] != this)
			return;
		// What the last press typed reaches the selected input in this frame's Update.
		Input.inputString = mTyped;
		mTyped = "";
		if (mPresses.Count == 0)
			return;
		if (mGap > 0)
		{
			--mGap;
			return;
		}
		// "name" taps the object ("name#n": the nth object of that name); "name~seconds" holds it down that long;
		// "name=text" taps it and types text into its input; "name:Method" (or "name:Method:argument", a number or an
		// enum value's name) also sends Method, as the prefab's inspector wiring does, to the first object from the
		// pressed one upward that has it, else to a hidden one beside them.
		string press = mPresses.Peek();
		int typed = press.IndexOf('=');
		string[] call = (typed < 0 ? press : press.Substring(0, typed)).Split(new char[] { ':' }, 3);
		string[] held = call[0].Split('~');
		string[] nth = held[0].Split('#');
		if (mReleaseAt >= 0f)
		{
			if (Time.unscaledTime >= mReleaseAt)
				Release(mHeld, call);
			return;
		}
		if (mWaitStart < 0f)
			mWaitStart = Time.realtimeSinceStartup;
		// "Escape" is the device's back key, pressed once nothing covers the screen (covered(null)): down in the next
		// frame, which every Update sees whole.
		if (press == "Escape")
		{
			if (covered != null && covered(null) && Time.realtimeSinceStartup - mWaitStart < pressWaitSeconds)
				return;
			Debug.Log("[touch] press " + press);
			Input.escapeFrame = Time.frameCount + 1;
			Next();
			return;
		}
		GameObject go = PlayerLoopRunner.FindInScene(nth[0], nth.Length > 1 ? int.Parse(nth[1]) : 1);
		bool hidden = go != null && covered != null && covered(go);
		if (go == null || !go.activeInHierarchy || hidden)
		{
			mSeen = 0;
			if (Time.realtimeSinceStartup - mWaitStart < pressWaitSeconds)
				return;
			Debug.Log("[touch] press " + press + (hidden ? ": the screen stays covered, skipped" : ": no such active object, skipped"));
			Next();
			return;
		}
		if (++mSeen < pressSettleFrames)
			return;
		Debug.Log("[touch] press " + press);
		go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
		// The pressed object becomes the selected one, as NGUI's selectedObject (a blank prefab's object is given its
		// blank input to type into).
		if (typed >= 0)
		{
			go.GetComponent<UIInput>();
			mTyped = press.Substring(typed + 1);
		}
		if (mSelected != go)
		{
			if (mSelected != null)
				mSelected.SendMessage("OnSelect", false, SendMessageOptions.DontRequireReceiver);
			mSelected = go;
			go.SendMessage("OnSelect", true, SendMessageOptions.DontRequireReceiver);
		}
		float seconds = 0f;
		if (held.Length > 1 && float.TryParse(held[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
		{
			mHeld = go;
			mReleaseAt = Time.unscaledTime + seconds;
			return;
		}
		Release(go, call);
	}

	// Lets the press go (OnPress(false), OnClick and its method); the next one comes after the gap.
	static void Release(GameObject go, string[] call)
	{
		go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		bool sent = false;
		for (Transform t = go.transform; call.Length > 1 && !sent && t != null; t = t.parent)
			sent = t.gameObject.activeInHierarchy && Send(t.gameObject, go, call);
		// Else the wiring's target is a view beside the pressed one or one above it, hidden while the button shows (the
		// full card picture's return to the life view it hid).
		for (Transform t = go.transform; call.Length > 1 && !sent && t.parent != null; t = t.parent)
			foreach (Transform s in t.parent)
				if (!sent && s != t && !s.gameObject.activeSelf)
					sent = Send(s.gameObject, go, call);
		Next();
	}

	static bool Send(GameObject target, GameObject go, string[] call)
	{
		return call.Length > 2 ? PlayerLoopRunner.SendText(target, call[1], call[2]) : PlayerLoopRunner.SendTo(target, call[1], null, go);
	}

	static void Next()
	{
		mPresses.Dequeue();
		mSeen = 0;
		mWaitStart = -1f;
		mReleaseAt = -1f;
		mHeld = null;
		mGap = pressGapFrames;
	}
}
