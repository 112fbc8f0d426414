/*
 * Clears a TrailRenderer's old trail each time the object is enabled by setting its time to zero
 * until the end of the frame. The component disables itself when no trail is present.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 
/// 当trail的对象激活的时候reset一下trail的time
/// </summary>
public class TrailReset : MonoBehaviour {
	
	TrailRenderer trail;

	// Use this for initialization
	void Awake () {
		trail = GetComponent<TrailRenderer>();
		if (trail == null){
			enabled = false;
		}
	}
	
	public void OnEnable(){
		StartCoroutine(ResetTrail());
	}
	
	System.Collections.IEnumerator ResetTrail(){

		float trail_time = trail.time;
		trail.time = 0;
		yield return new WaitForEndOfFrame();
		trail.time = trail_time;
	}


}
