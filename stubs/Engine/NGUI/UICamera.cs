// Stands in for NGUI's UICamera and the touch screen: nothing is under the pointer; presses named by the host reach widgets as OnPress/OnClick.
using System.Collections.Generic;
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public static List<UICamera> list = new List<UICamera>();
	public static Camera currentCamera;
	public static RaycastHit lastHit;

	// The touch screen: names (or paths) of the objects to press, in order; the host fills it.
	static Queue<string> mPresses = new Queue<string>();
	// Frames between two presses, frames an object must have been there and active before it is pressed
	// (so its own Start has run), and how long (real seconds) a press waits for its object.
	public static int pressGapFrames = 10;
	public static int pressSettleFrames = 3;
	public static float pressWaitSeconds = 60f;
	static int mGap = 0;
	static int mSeen = 0;
	static float mWaitStart = -1f;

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
		mGap = 0;
		mSeen = 0;
		mWaitStart = -1f;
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
		if (list.Count == 0 || list[0] != this || mPresses.Count == 0)
			return;
		if (mGap > 0)
		{
			--mGap;
			return;
		}
		// "name:Method" also sends Method, as the prefab's inspector wiring does, to the first object from the
		// pressed one upward that has it.
		string[] press = mPresses.Peek().Split(':');
		string name = press[0];
		if (mWaitStart < 0f)
			mWaitStart = Time.realtimeSinceStartup;
		GameObject go = GameObject.Find(name);
		if (go == null || !go.activeInHierarchy)
		{
			mSeen = 0;
			if (Time.realtimeSinceStartup - mWaitStart < pressWaitSeconds)
				return;
			Debug.Log("[touch] press " + mPresses.Peek() + ": no such active object, skipped");
		}
		else
		{
			if (++mSeen < pressSettleFrames)
				return;
			Debug.Log("[touch] press " + mPresses.Peek());
			go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
			for (Transform t = go.transform; press.Length > 1 && t != null; t = t.parent)
				if (t.gameObject.activeInHierarchy && PlayerLoopRunner.SendTo(t.gameObject, press[1], null))
					break;
		}
		mPresses.Dequeue();
		mSeen = 0;
		mWaitStart = -1f;
		mGap = pressGapFrames;
	}
}
