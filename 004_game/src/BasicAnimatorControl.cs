/*
 * Drives a Unity Animator from gameplay calls: movement floats, state plays, triggers and mutually
 * exclusive bool flags. When a controller is assigned, InitAnimTime finds the matching
 * animator_setting template row and caches it per controller name in a static dictionary shared by
 * every instance. The cached data says which timed clips and bool parameters that controller
 * supports. Timed plays and triggers rescale animator.speed so a clip lasts the length the caller
 * asks for, and LateUpdate restores the default speed once the animator moves on to an untimed
 * state. With no matching row, anim_info stays null and every call falls back to acting on the
 * name it is given.
 */
using UnityEngine;
using System.Collections.Generic;

public class BasicAnimatorControl : MonoBehaviour
{
	/// <summary>
	/// Prepended before hashing so a name like "attack1" gives the same hash as the nameHash
	/// reported for layer 0, letting table keys and the current state be compared directly.
	/// </summary>
	const string layer_name_prefix = "Base Layer.";

	public Animator animator;
	
    public float default_anim_speed = 1f;

	class AnimInfo
	{
		/// <summary>
		/// Keyed by the hash of the layer-qualified state name; the value is the configured length,
		/// used as the numerator when scaling speed.
		/// </summary>
		public Dictionary<int, int> anim_time_dict = new Dictionary<int, int>( );
		/// <summary>
		/// Bool parameters this controller has; BoolAnimationOn treats them as a set in which only
		/// one may be true.
		/// </summary>
		public LeanList<string> bool_param_list = new LeanList<string>( );
		public bool has_damage = true;
	}

	AnimInfo anim_info;

	/// <summary>
	/// Shared by all instances and never cleared, so each controller's row is parsed once; a
	/// controller with no matching row is never stored and is searched for again on every call.
	/// </summary>
	static Dictionary<string, AnimInfo> anim_info_dict = new Dictionary<string, AnimInfo> ();
	
	// Use this for initialization
	void Awake () 
	{
		animator = GetComponent<Animator> ();	
	}
	
	// Use this for initialization
	void Start ()
	{	
	}

	/// <summary>
	/// Does nothing when Awake found no Animator; otherwise the timing info is reloaded because it
	/// depends on the controller's name.
	/// </summary>
	public void SetAnimationController( RuntimeAnimatorController ctrl )
	{
		if (animator != null) {
			animator.runtimeAnimatorController = ctrl;
			InitAnimTime ();
		}
	}

	public void InitAnimTime( )
	{
		string ctrl_name = animator.runtimeAnimatorController.name;
		if (!anim_info_dict.ContainsKey (ctrl_name)) 
		{
			// Cleared first so a controller without a matching row leaves anim_info null instead
			// of keeping the previous controller's data.
			anim_info = null;
			Dictionary<uint, object> animator_settings = Global.getTemplates( "animator_setting" );
			if( animator_settings != null )
			{	
				foreach (object r in animator_settings.Values) 
				{
					Database._animator_setting dbr = r as Database._animator_setting;
					if (dbr != null) 
					{
						if( dbr.animator_name == ctrl_name )
						{
							anim_info = new AnimInfo();
							anim_info.has_damage = dbr.has_damage;
										
							// Only positive lengths register a timed state; with zero or less,
							// PlayState(pair) ignores that attack, TriggerAnimation(string)
							// refuses it and TriggerAnimation(pair) fires it at the current speed.
							if (dbr.attack1_trigger_time > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "attack1")] = dbr.attack1_trigger_time;
							}
							if (dbr.attack2_trigger_time > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "attack2")] = dbr.attack2_trigger_time;
							}
							if (dbr.attack3_trigger_time > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "attack3")] = dbr.attack3_trigger_time;
							}
							if (dbr.attack4_trigger_time > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "attack4")] = dbr.attack4_trigger_time;
							}
							if (dbr.attack5_trigger_time > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "attack5")] = dbr.attack5_trigger_time;
							}
							if (dbr.attack6_trigger_time > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "attack6")] = dbr.attack6_trigger_time;
							}
							if (dbr.attack7_trigger_time > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "attack7")] = dbr.attack7_trigger_time;
							}
							if (dbr.attack8_trigger_time > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "attack8")] = dbr.attack8_trigger_time;
							}
							if (dbr.attack9_trigger_time > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "attack9")] = dbr.attack9_trigger_time;
							}
							if (dbr.cast_length > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "cast")] = dbr.cast_length;
							}
							if (dbr.charge_length > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "charge")] = dbr.charge_length;
							}
							if (dbr.charge2_length > 0) {
								anim_info.anim_time_dict[Animator.StringToHash (layer_name_prefix + "charge2")] = dbr.charge2_length;
							}		
							// Bool states use >= 0, so a length of zero still enables the
							// parameter and only a negative length marks it absent.
							if (dbr.channel_length >= 0) {
								anim_info.bool_param_list.Add( "channel" );
							}
							if (dbr.channel2_length >= 0) {
								anim_info.bool_param_list.Add( "channel2" );
							}
							if (dbr.block_length >= 0) {
								anim_info.bool_param_list.Add( "block" );
							}
							if (dbr.daze_length >= 0) {
								anim_info.bool_param_list.Add( "daze" );
							}
							
							// "down" is always listed so Down and StandUp work for every
							// configured controller.
							anim_info.bool_param_list.Add( "down" );
							
							anim_info_dict[ctrl_name] = anim_info;
							break;
						}
					}
				}
			}
		}
		else
		{
			anim_info = anim_info_dict[ctrl_name];
		}
	}
	
	/// <summary>
	/// Hash of the untimed state that was current when a timed clip was requested;
	/// restoreSpeedWhenLeaveAttack waits while the animator still reports it.
	/// </summary>
	int in_default_speed_state_hash;
	bool anim_speed_changed;
	
	/// <summary>
	/// True only from a timed PlayState until the next LateUpdate, which resets it; Damage checks
	/// it so a hit in the same frame does not interrupt the attack just started.
	/// </summary>
	bool play_attack_state;

	// Update is called once per frame
	void LateUpdate ()
	{
		restoreSpeedWhenLeaveAttack ();
	}
	
	/// <summary>
	/// Runs every LateUpdate once timing info exists. Speed is restored only after the animator has
	/// left the pre-attack state and is in a state with no configured length, so a timed state
	/// keeps its rescaled speed while it plays.
	/// </summary>
	void restoreSpeedWhenLeaveAttack( )
	{
		if (animator != null && anim_info != null ) 
		{
			play_attack_state = false;
			
			if (anim_speed_changed) 
			{
				AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo (0);
				
				// The requested switch has not taken effect yet and the old state is still
				// reported; restoring now would undo the speed just set.
				if (info.nameHash == in_default_speed_state_hash) 
				{
					return;
				}
				
				in_default_speed_state_hash = 0;
				
				// If the speed already equals the default, anim_speed_changed stays true and the
				// check repeats next frame.
				if( !anim_info.anim_time_dict.ContainsKey( info.nameHash ) &&
				   !Mathf.Approximately( animator.speed, default_anim_speed ) ) 
				{
					animator.speed = default_anim_speed;
					anim_speed_changed = false;
				}
			}
		}
	}
	
	public void SetDirection( float dir )
	{
		if( animator != null )
		{
			animator.SetFloat( "direction", dir );
		}
	}
	
	/// <summary>
	/// Speed is the velocity magnitude times 10, so (0,0,0.3) gives 3. Direction is the cosine
	/// between the velocity and world forward: 1 along +Z, 0 sideways, -1 backwards; a zero vector
	/// normalizes to zero and gives 0.
	/// </summary>
	public void SetMovement( Vector3 vel )
	{
		if( animator != null )
		{
			animator.SetFloat( "speed", vel.magnitude * 10 );
			animator.SetFloat("direction", Vector3.Dot( vel.normalized, Vector3.forward ) );
		}
	}

	public void StopMovement()
	{
		if (animator != null) 
		{
			animator.SetFloat ( "speed", 0f );
		}
	}
	
	public void PlayState( string state_name )
	{
		if( animator != null )
		{
			// Layer -1 with normalized time 0 restarts the named state from its beginning on
			// whichever layer holds it.
			animator.Play (state_name, -1, 0f);	
		}
	}
	
	/// <summary>
	/// Plays a timed state so it lasts anim.Value. Speed is the configured length over the
	/// requested one: a configured 600 and a requested 300 give speed 2, so the clip runs twice as
	/// fast. Names without a configured length are ignored.
	/// </summary>
	public void PlayState( KeyValuePair<string, int> anim )
	{
		if( animator != null )
		{
			int hash = Animator.StringToHash (layer_name_prefix + anim.Key);
			
			if( anim_info != null && anim_info.anim_time_dict.ContainsKey( hash ) )
			{
	            AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(0);
				
				// Only an untimed state is recorded, so when attacks chain, the hash kept is still
				// the state from before the first one.
				if( !anim_info.anim_time_dict.ContainsKey( info.nameHash ) )
				{
					in_default_speed_state_hash = info.nameHash;
				}

				int seconds = anim_info.anim_time_dict[hash];

				float speed = seconds == 0 ? 1 : seconds / (float)anim.Value;

				animator.speed = speed;

				anim_speed_changed = true;

				animator.Play (hash, -1, 0f);

				play_attack_state = true;
			}
		}
	}
	
	/// <summary>
	/// When timing info exists, only states with a configured length may be triggered; without it,
	/// any trigger name is passed through.
	/// </summary>
	public void TriggerAnimation( string name )
	{
		int hash = Animator.StringToHash (layer_name_prefix + name);
		if( animator != null )
		{
			if( anim_info == null || anim_info.anim_time_dict.ContainsKey( hash ) )	
			{
				if (anim_info == null || anim_info.has_damage) 
				{
					// Clears a pending damage trigger so it cannot fire together with the new
					// action; skipped for controllers configured without damage.
					animator.ResetTrigger("damage");
				}
				 
				animator.SetTrigger ( name );	
			}
		}
	}

	/// <summary>
	/// With timing info, every listed bool is written: the named one true and the rest false, so
	/// "block" turns block on and channel, channel2, daze and down off. A name not in the list
	/// turns all of them off.
	/// </summary>
	public void BoolAnimationOn( string name )
	{
		if( animator != null )
		{
			animator.ResetTrigger("damage");

			if( anim_info == null )
			{
				animator.SetBool( name, true );
			}
			else
			{
				for( int i = 0; i < anim_info.bool_param_list.Count; ++ i )
				{
					animator.SetBool( anim_info.bool_param_list[i], anim_info.bool_param_list[i] == name ? true : false );
				}
			}
		}
	}
	
	/// <summary>
	/// Unlisted names are ignored when timing info exists, since the controller may lack that
	/// parameter.
	/// </summary>
	public void BoolAnimationOff( string name )
	{
		if( animator != null )
		{
			if( anim_info == null || anim_info.bool_param_list.Contains( name ) )	
			{
				animator.SetBool( name, false );	
			}
		}
	}
	
	public void BoolAnimationAllOff( )
	{
		if( anim_info != null )
		{
			for( int i = 0; i < anim_info.bool_param_list.Count; ++ i )
			{
				animator.SetBool( anim_info.bool_param_list[i], false );
			}
		}
	}
	
	/// <summary>
	/// Same speed rescaling as PlayState(pair), but the state is entered through its trigger. A
	/// trigger without a configured length still fires at the current speed. play_attack_state is
	/// not set, so Damage may still play in this frame.
	/// </summary>
	public void TriggerAnimation( KeyValuePair<string, int> anim )
	{
		int hash = Animator.StringToHash (layer_name_prefix + anim.Key);
		if( animator != null )
		{
			if( anim_info != null && anim_info.anim_time_dict.ContainsKey( hash ) )
			{
	            AnimatorStateInfo info = animator.GetCurrentAnimatorStateInfo(0);
				if( !anim_info.anim_time_dict.ContainsKey( info.nameHash ) )
				{
					in_default_speed_state_hash = info.nameHash;
				}

				int seconds = anim_info.anim_time_dict[hash];

				float speed = seconds == 0 ? 1 : seconds / (float)anim.Value;

				animator.speed = speed;

				anim_speed_changed = true;
			}

			if (anim_info == null || anim_info.has_damage) 
			{
				animator.ResetTrigger("damage");
			}

			animator.SetTrigger ( anim.Key );		
		}
	}
	
	public void ClearTrigger( )
	{
		if( animator != null )
		{
			animator.ResetTrigger("damage");
			
			BoolAnimationAllOff();
		}
	}
	
	/// <summary>
	/// Plays the damage state only when the controller supports damage, no timed PlayState ran this
	/// frame, and layer 0 is in "stand"; hits during any other state are dropped.
	/// </summary>
	public void Damage()
	{
		if (anim_info == null || anim_info.has_damage) 
		{
			if( !play_attack_state )
			{
				if( animator.GetCurrentAnimatorStateInfo(0).nameHash == Animator.StringToHash(layer_name_prefix + "stand") )
				{
					animator.Play ("damage");
				}
			}
		}
	}
	
	public void Down( )
	{
		BoolAnimationOn( "down" );
		StopMovement();
	}
	
	/// <summary>
	/// Clearing every listed bool also releases "down".
	/// </summary>
	public void StandUp( )
	{
		BoolAnimationAllOff();
		StopMovement();
	}
}
