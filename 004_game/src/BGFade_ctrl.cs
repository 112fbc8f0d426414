/*
 * Restarts either the fade-in or the fade-out tween of trpPlay from its beginning.
 */
using UnityEngine;

public class BGFade_ctrl : MonoBehaviour {
	
	public TweenResetPlay trpPlay;
	
	public void FadeIn() {
		trpPlay.ResetAndPlayForward((int)TweenResetPlay.TWEEN_INDEX.PLAY_FADE_IN);
	}

	public void FadeOut() {
		trpPlay.ResetAndPlayForward((int)TweenResetPlay.TWEEN_INDEX.PLAY_FADE_OUT);
	}
}
