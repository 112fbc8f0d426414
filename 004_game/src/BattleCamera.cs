/*
 * Enter fires the animator's start trigger and Exit fires its end trigger. Update then keeps
 * isPlaying true until Time.deltaTime has added up past clip_time.
 */
using UnityEngine;

public class BattleCamera : MonoBehaviour {
	
	public Animator animator;
	
	public float clip_time = 0;
	float update_time = 0;
	public bool isPlaying = false;
	
	public PostProcessChain bloom;
	
	void Update () {
		if (isPlaying) {
			update_time += Time.deltaTime;
			// Both Enter and Exit reset update_time, so clip_time times either transition.
			if (update_time > clip_time) {
				isPlaying = false;
			}
		}
	}
	
	public void Enter() {
		if (animator != null) {
		    animator.SetTrigger("start");
		}
		isPlaying = true;
		update_time = 0;
	}
	
	public void Exit() {
		if (animator != null) {
		    animator.SetTrigger("end");
		}
		isPlaying = true;
		update_time = 0;
	}
	
	public void SetBloom(bool bActive) {
		bloom.enabled = bActive;
	}
}
