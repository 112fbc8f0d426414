/*
 * Editor harness for previewing an effect. It attaches helper behaviours to the effect's
 * animators, particle components and trails. It replays the effect at a speed ratio for a length,
 * both taken from two input fields, and can slide it from x = -4 to x = 4 to preview a projectile.
 */
using UnityEngine;
using System.Collections;

[ExecuteInEditMode]
public class EffectEditorTest : MonoBehaviour {

	public BasicEffectControl effect_ctrl;

	public UIInput input_len;
	public UIInput input_speed;
	private float speed_ratio = 1;
	private float playback_length = 2;

	public float move_speed = 5f;

	private bool moving;

	private Vector3 target_pos = new Vector3(4,0,0);

	// Use this for initialization
	void Start () 
	{
		if( effect_ctrl == null )
		{
			effect_ctrl = GetComponentInChildren<BasicEffectControl>();	
		}
		
		if( effect_ctrl != null )
		{
			AddControlScript<Animator, DetailEffectBehaviour>(effect_ctrl);
			AddControlScript<ParticleEmitter, DetailParticleBehaviour>(effect_ctrl);
			AddControlScript<ParticleSystem, DetailParticleBehaviour>(effect_ctrl);
			AddControlScript<TrailRenderer, TrailReset>(effect_ctrl);
		}
		else
		{
			Debug.LogError("no effect with BasicEffectControl attached");
		}

		input_len.value = playback_length.ToString ();
		input_speed.value = speed_ratio.ToString ();
	}

	/// <summary>
	/// Adds CTRL to every child object that has a T and lacks a CTRL, so repeated calls add no
	/// duplicates.
	/// </summary>
	public void AddControlScript<T, CTRL>( Component ctrl ) where T : Component where CTRL : MonoBehaviour
	{	
		T[] t_list = ctrl.GetComponentsInChildren<T>();
		
		for (int i = 0 ; i < t_list.Length; ++i)
		{
			if( t_list[i].GetComponent<CTRL>() == null )
			{
				t_list[i].gameObject.AddComponent<CTRL>();
			}
		}
	}
	

	public void Play( )
	{
		input_len.value = playback_length.ToString ();
		input_speed.value = speed_ratio.ToString ();

		if( effect_ctrl != null )
		{
			// Cancels a Stop still scheduled by an earlier play so it cannot cut the new one
			// short.
			CancelInvoke();
			StartCoroutine( play_effect() );
		}
	}

	IEnumerator play_effect()
	{
		// Keeps the object inactive until the end of the frame, then reactivates it before
		// playing, so every play starts from an inactive state.
		effect_ctrl.gameObject.SetActive(false);
		yield return new WaitForEndOfFrame();
		effect_ctrl.gameObject.SetActive(true);

		effect_ctrl.Play( speed_ratio );
		// Lengths of 0.05 or less mean the effect plays without an automatic Stop.
		if( playback_length > 0.05f )
		{
			Invoke("Stop", playback_length);	
		}
	}

	public void Stop( )
	{
		if( effect_ctrl != null )
		{
			effect_ctrl.Stop( );	
		}
		moving = false;
	}

	public void Shoot()
	{
		// With move_speed 5, the 8-unit trip takes 1.6 seconds, so with the default length of 2
		// the effect reaches x = 4 before Stop ends the movement.
		moving = true;
		Vector3 pos = effect_ctrl.transform.position;
		effect_ctrl.transform.position = new Vector3 (-4, pos.y, pos.z);
		target_pos = new Vector3(4, pos.y, pos.z);
		Play ();
	}

    public void UpdateSpeedRatio()
	{
		// float.Parse throws on text that is not a number, leaving the previous ratio in place.
		speed_ratio = float.Parse (input_speed.value);
	}

    public void UpdatePlaybackLength()
	{
		playback_length = float.Parse (input_len.value);
	}

	void Update()
	{
		if (moving) 
		{
			effect_ctrl.transform.position = Vector3.MoveTowards (effect_ctrl.transform.position, target_pos, move_speed * Time.deltaTime);
		}
	}
}
