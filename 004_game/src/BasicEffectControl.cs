/*
 * Plays and stops an effect hierarchy. Play sends a speed and a restart to every child script by
 * message and shows the renderers at the end of the frame. Stop hides them at once, tells the
 * children to stop, and turns the object off half a second later unless it is played again in the
 * meantime.
 */
using UnityEngine;
using System.Collections;

public class BasicEffectControl : MonoBehaviour {

	SkinnedMeshRenderer[] skin_renderer;
	MeshRenderer[] mesh_renderer;
	/// <summary>
	/// Starts true, so calling Stop before any Play does nothing.
	/// </summary>
	bool stopped = true;

	void check_renderers(){
		if( skin_renderer == null ){
			// Both lookups include inactive children and run only once, so renderers added after
			// the first call are not tracked.
			skin_renderer = GetComponentsInChildren<SkinnedMeshRenderer>( true );
		}
		if( mesh_renderer == null ){
			mesh_renderer = GetComponentsInChildren<MeshRenderer>( true );
		}
	}

	IEnumerator enable_renderers(){
		check_renderers();
		yield return new WaitForEndOfFrame();
		
		for( int i = 0; i < skin_renderer.Length; i++ ){
			skin_renderer[i].enabled = true;
		}
		for( int i = 0; i < mesh_renderer.Length; i++ ){
			mesh_renderer[i].enabled = true;
		}
	}

	public bool isPlaying {
		get{ return !stopped; }
	}

	public void Play( float speed ){

		BroadcastMessage( "SetSpeed", speed, SendMessageOptions.DontRequireReceiver );

		BroadcastMessage( "RestartEffect", SendMessageOptions.DontRequireReceiver );

		StartCoroutine(enable_renderers());

		stopped = false;
	}

	public void Stop(){
		if( stopped == false ){
			check_renderers();
			for( int i = 0; i < skin_renderer.Length; i++ ){
				skin_renderer[i].enabled = false;
			}
			for( int i = 0; i < mesh_renderer.Length; i++ ){
				mesh_renderer[i].enabled = false;
			}


			BroadcastMessage( "StopEffect", SendMessageOptions.DontRequireReceiver );

			Invoke( "deactiveSelf", 0.5f );
			stopped = true;
		}
	}

	void deactiveSelf(){
		// Checked again here, so a Play within the half second keeps the object active.
		if( stopped ){
			gameObject.SetActive( false );
		}
	}

	IEnumerator delay_stop( float seconds ){
		yield return new WaitForSeconds( seconds );
		Stop();
	}

	public void DelayStop( float seconds ){
		if( gameObject.activeSelf ){
			StartCoroutine( delay_stop( seconds ) );
		}
	}

}
