/*
 * Finds three anchor transforms on a rigged model, one for each hand and one for the back, and
 * lets callers place one object on each. Assigning through a property destroys the old object,
 * parents the new one to the anchor and resets its local pose. ExecuteInEditMode makes Start run
 * in the editor as well.
 */
using UnityEngine;

[ExecuteInEditMode]
public class AttachPointContainer : MonoBehaviour {
	const string right_hand_default_name = "Bip001 Prop1";
	const string left_hand_default_name = "Bip001 Prop2";
	const string back_anchor_default_name = "Bip001 Prop3";

	public Transform left_hand;
	public Transform right_hand;
	public Transform back_anchor;

	GameObject left_hand_go;
	GameObject right_hand_go;
	GameObject back_anchor_go;

	void Start() {
		// Anchors set in the inspector are kept. Otherwise each anchor is searched under "Bip001"
		// first, then as a direct child with the default name.
		if (left_hand == null) {
			left_hand = transform.Find("Bip001/Bip001 Prop2");
		}
		if (left_hand == null) {
			left_hand = transform.Find(left_hand_default_name);
		}
		if (right_hand == null) {
			right_hand = transform.Find("Bip001/Bip001 Prop1");
		}
		if (right_hand == null) {
			right_hand = transform.Find(right_hand_default_name);
		}
		if (back_anchor == null) {
			back_anchor = transform.Find("Bip001/Bip001 Prop3");
		}
		if (back_anchor == null) {
			back_anchor = transform.Find(back_anchor_default_name);
		}
	}

	public GameObject LeftHandObject {
		get {
			return left_hand_go;
		}
		set {
			// The assignment is ignored when the anchor is missing or the same object is assigned
			// again, so reassigning does not destroy the held object.
			if (left_hand != null && left_hand_go != value) {
				if (left_hand_go != null) {
					Destroy(left_hand_go);
				}
				left_hand_go = value;
				if (left_hand_go != null) {		
					left_hand_go.transform.parent = left_hand;
					reset_local_pose(left_hand_go.transform);
				}
			}
		}
	}

	public GameObject RightHandObject {
		get {
			return right_hand_go;
		}
		set {
			if (right_hand && right_hand_go != value) {
				if (right_hand_go != null) {
					Destroy(right_hand_go);
				}
				right_hand_go = value;
				if (right_hand_go != null) {			
					right_hand_go.transform.parent = right_hand;
					reset_local_pose(right_hand_go.transform);
				}
			}
		}
	}

	public GameObject BackObject {
		get {
			return back_anchor_go;
		}
		set {
			if (back_anchor && back_anchor_go != value) {
				if (back_anchor_go != null) {
					Destroy(back_anchor_go);
				}
				back_anchor_go = value;
				if (back_anchor_go != null) {					
					back_anchor_go.transform.parent = back_anchor;
					reset_local_pose(back_anchor_go.transform);
				}
			}
		}
	}

	/// <summary>
	/// Puts the object at the anchor's origin, rotated 90 degrees about X.
	/// </summary>
	void reset_local_pose(Transform t) {
		t.localPosition = Vector3.zero;
		t.localEulerAngles = new Vector3(90, 0, 0);
	}
}
