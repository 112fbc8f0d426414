/*
 * Drives one battle unit's scene object. It moves the unit to field grid positions by linear
 * interpolation or smooth following, and lays a parabolic jump over that movement. It forwards
 * animation commands to child components through BroadcastMessage, and it manages a selection
 * indicator whose removal is delayed. It spawns skill effects through create and remove delegates
 * that the owner supplies. SetFieldControl must be called before any method that converts grid
 * positions, and EffectCreateFunc must be set before AddSkillEffect receives an effect.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

public class BattleEntityControl : MonoBehaviour {
	/// <summary>
	/// DoDamage switches the unit to this layer for 0.1 seconds through LayerSwitch to show a red
	/// flash.
	/// </summary>
	public const int RedFlashLayer = 13;

	private BattleFieldControl field_obj_;
	public void SetFieldControl(BattleFieldControl f) {
		this.field_obj_ = f;
	}

	public GameObject shadow;
	LayerSwitch layer_switch;
	public Transform myTransform;
	// Use this for initialization
	void Awake () {
		this.myTransform = this.transform;
		this.layer_switch = GetComponent<LayerSwitch>();
	}
	
	/// <summary>
	/// In MOVING, Update lerps toward move_target_pos. In FOLLOW, it smooth-damps onto
	/// target_transform. IDLE leaves the horizontal position alone, so only a jump still acts.
	/// </summary>
	enum STATE {
		IDLE	= 0x0,
		MOVING	= 0x1,
		FOLLOW	= 0x2,
	};
	STATE current_state_;
	public Vector3 move_target_pos = Vector3.zero;
	Vector3 move_start_pos_ = Vector3.zero;
	float move_time_inverse_;
	float move_start_time_;
	/// <summary>
	/// A value of zero or less means no jump is active; Update sets it back to -1 when the jump
	/// ends.
	/// </summary>
	float jump_start_time = -1;
	float jump_end_time;
	float jump_up_vec;
	float g_acc = -1;
	Transform target_transform;
	float follow_time;
	Vector3 follow_velocity;

	bool is_down;
	
	/// <summary>
	/// This is static, so it is shared by every entity. While it is nonzero, MoveTo aims facing and
	/// animation velocity at a shifted target, and StopMoving does nothing.
	/// </summary>
	public static Vector3 move_vec_addition = Vector3.zero;

	public bool IsMoving {
		get { return current_state_ == STATE.MOVING; }
	}
	
	public HPBarControl hp_bar;
	public PlayerSkillButton skill_button;

	Transform select_indicator;	

	// Update is called once per frame
	void Update () {
		switch(current_state_) {
		case STATE.MOVING:
			{
				// Lerp clamps t at 1, so the unit rests on the target once the time is up. With
				// time 0.5 the inverse is 2, so 0.25 s in gives t = 0.5, which is halfway.
				myTransform.position = Vector3.Lerp(move_start_pos_, move_target_pos, (Time.time - move_start_time_) *  move_time_inverse_);
			}
			break;
		case STATE.FOLLOW:
			{
				if(target_transform != null) {
					myTransform.LookAt(target_transform);
					// follow_time shrinks every frame and is passed as the smoothing time, so the
					// pull toward the target grows as the follow time runs out.
					myTransform.position = Vector3.SmoothDamp(myTransform.position, target_transform.position, ref follow_velocity, (follow_time -= Time.deltaTime));
				}
			}
			break;
		default:
			break;
		}

		if(jump_start_time <= 0) {
		} else {
			if(Time.time < jump_end_time) {
				float t = Time.time - jump_start_time;
				// Translating by the gap between the parabola height and the current local y sets
				// the height absolutely each frame, whatever horizontal motion is doing.
				myTransform.Translate(0, jump_up_vec * t + 0.5f * g_acc * t * t - myTransform.localPosition.y, 0);
			} else {
				// At the end of the jump the unit snaps back to local y = 0.
				myTransform.Translate(0, -myTransform.localPosition.y, 0);
				jump_start_time = -1;
			}
		}
		if(select_indicator) {
			// The indicator follows the parent's rotation rather than the unit's facing.
			select_indicator.rotation = myTransform.parent.rotation;
		}

		// RemIndicator only stamps a time; the indicator is destroyed 0.7 s later, unless
		// AddIndicator resets the stamp to -1 first.
		if(rem_indicator_scheduled_time > 0 && Time.time - rem_indicator_scheduled_time > 0.7f) {
			rem_indicator();
		}
	}

	/// <summary>
	/// Marks the skill button as dead, plays Down and destroys the unit after 1.5 s. OnDestroy then
	/// removes the HP bar and the button.
	/// </summary>
	public void Die() {
		if(skill_button != null) {
			skill_button.GetComponent<SwitchWidgetColor>().enabled = true;
			skill_button.sprDead.gameObject.SetActive(true);
			skill_button.ClearPoints();
			skill_button.SetEnergy(0);
		}
       
		DoDown();

		GameObject.Destroy(this.gameObject, 1.5f);
	}

	void OnDestroy() {
		StopAllCoroutines();
		if(hp_bar != null) {
			GameObject.Destroy(hp_bar.gameObject);
		}
        if(skill_button != null) {
			skill_button.face_texture.mainTexture = null;
            GameObject.Destroy(skill_button.gameObject);
        }
	}

	/// <summary>
	/// time should be positive, because its inverse drives the lerp and the animation velocity
	/// divides by it.
	/// </summary>
	public void MoveTo(Vector2 pos, float time, bool affect_anim, bool change_face_dir) {
		this.current_state_ = STATE.MOVING;
		Vector2 world_xy = BattleField.displayXY(pos);
		this.move_target_pos = field_obj_.XYToWorldPos(world_xy.x, world_xy.y);
		this.move_start_pos_ = myTransform.position;
		this.move_time_inverse_ = 1f / time;
		this.move_start_time_ = Time.time;

		if(move_vec_addition != Vector3.zero) {
			// The unit itself still lerps to move_target_pos. Only its facing and the animation
			// velocity use the target shifted by the shared drift.
			Vector3 real_target_pos = move_target_pos + move_vec_addition * time;
			if(change_face_dir) {
				// Using the start y keeps the facing level.
				myTransform.LookAt(new Vector3(real_target_pos.x, move_start_pos_.y, real_target_pos.z));
			}
			Vector3 move_velocity = (real_target_pos - move_start_pos_) / time;
			if(affect_anim) {
				BroadcastMessage("SetMovement", move_velocity, SendMessageOptions.DontRequireReceiver);
			}
		} else {
			if(change_face_dir) {
				myTransform.LookAt(new Vector3(this.move_target_pos.x, move_start_pos_.y, this.move_target_pos.z));
			}
			if(affect_anim) {
				BroadcastMessage("SetMovement", (move_target_pos - move_start_pos_) / time, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public void SetDisplayPos(Vector2 pos) {
		this.myTransform.position = field_obj_.XYToWorldPos(pos.x, pos.y);
	}

	public Vector3 DisplayPosToWorld(Vector2 pos) {
		return field_obj_.XYToWorldPos(pos.x, pos.y);
	}

	public void Jump(float jump_time, float height) {
		this.jump_start_time = Time.time;
		this.jump_end_time = jump_start_time + jump_time;
		// The arc peaks at height at jump_time/2 and returns to 0 at jump_time. For time 1 and
		// height 2, g_acc is -16 and jump_up_vec is 8, so y(0.5) = 4 - 2 = 2 and y(1) = 8 - 8 = 0.
		this.g_acc = -8 * height / (jump_time * jump_time);
		this.jump_up_vec = g_acc * -0.5f * jump_time;
	}

	public void StopMoving() {
		// While the shared drift is active, stops are ignored and the state stays as it is.
		if(move_vec_addition != Vector3.zero) {
			return;
		}
		if(this.current_state_ != STATE.IDLE) {
			BroadcastMessage("StopMovement", SendMessageOptions.DontRequireReceiver);
			current_state_ = STATE.IDLE;
		}
	}

	public void Follow(Transform target, float time) {
		this.current_state_ = STATE.FOLLOW;
		this.target_transform = target;
		this.follow_time = time;
		this.follow_velocity = Vector3.zero;
		// Child SmoothLookAt components turn toward the target over the same time. The huge
		// max_degrees_delta effectively removes their turn-rate cap.
		SmoothLookAt[] smooth_look_objs = GetComponentsInChildren<SmoothLookAt>();
		for(int i = 0; i < smooth_look_objs.Length; i++) {
			smooth_look_objs[i].LookTowards(this.target_transform, time);
            smooth_look_objs[i].max_degrees_delta = 100000f;
		}
	}

	public void EffectHoming(Vector3 worldPosition, float time) {
		SmoothLookAt[] smooth_look_objs = GetComponentsInChildren<SmoothLookAt>();
		for(int i = 0; i < smooth_look_objs.Length; i++) {
            smooth_look_objs[i].LookTowards(worldPosition, time);
            smooth_look_objs[i].max_degrees_delta = 100000f;
        }
	}
	
	public void ForceAnimation(string state_name) {
		BroadcastMessage("PlayState", state_name, SendMessageOptions.DontRequireReceiver);
	}
		
	public void PlayAnimation(string attk_name) {
		BroadcastMessage("PlayState", attk_name, SendMessageOptions.DontRequireReceiver);
	}
	
	public void PlayAnimation(KeyValuePair<string, int> anim) {
		BroadcastMessage("PlayState", anim, SendMessageOptions.DontRequireReceiver);
	}
	
	public void SwitchAnimation(string anim_name, bool anim_enable) {
		if(anim_enable) {
			BroadcastMessage("BoolAnimationOn", anim_name, SendMessageOptions.DontRequireReceiver);
		} else {
			BroadcastMessage("BoolAnimationOff", anim_name, SendMessageOptions.DontRequireReceiver);
		}
	}
	
	/// <summary>
	/// The effect's hit should land delay_time from now. If the delay is shorter than hit_time, the
	/// effect plays at once and sped up: hit_time 0.6 with delay 0.3 gives speed 2. Otherwise the
	/// effect waits delay - hit_time and plays at ctx.speed.
	/// </summary>
	public void AddDelaySkillEffect(SkillEffectContext ctx, float delay_time) {
		float rem_time = delay_time - ctx.effect.hit_time;
		if(rem_time < 0) {
			ctx.speed = ctx.effect.hit_time / delay_time;
			AddSkillEffect(ctx);
		} else {
			StartCoroutine(delay_add_skill_effect(new KeyValuePair<float, SkillEffectContext>(rem_time, ctx)));
		}
	}
    
	/// <summary>
	/// The pair carries the wait in seconds as Key and the context as Value.
	/// </summary>
	IEnumerator delay_add_skill_effect(KeyValuePair<float, SkillEffectContext> ctx) {
		yield return new WaitForSeconds(ctx.Key);
		AddSkillEffect(ctx.Value);
	}
	
	public void DoDamage() {
		BroadcastMessage("Damage", SendMessageOptions.DontRequireReceiver);
		if(layer_switch != null)
			layer_switch.SwitchLayer(RedFlashLayer, 0.1f);
	}

	public bool isDown() {
		return is_down;
	}

	public void DoDown() {
		is_down = true;
		current_state_ = STATE.IDLE;
		BroadcastMessage("Down", SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// Dazing drops the move state without broadcasting StopMovement, so the movement animation is
	/// not told to stop.
	/// </summary>
	public void Daze(bool dazed) {
		if(dazed) {
			current_state_ = STATE.IDLE;
		}
		BroadcastMessage(dazed ? "BoolAnimationOn" : "BoolAnimationOff", "daze", SendMessageOptions.DontRequireReceiver);
	}

	public void Block(bool flag) {
		BroadcastMessage(flag ? "BoolAnimationOn" : "BoolAnimationOff", "block", SendMessageOptions.DontRequireReceiver);
	}

	public void Channel(bool flag) {
		BroadcastMessage(flag ? "BoolAnimationOn" : "BoolAnimationOff", "channel", SendMessageOptions.DontRequireReceiver);
	}

	public void Stand() {
		BroadcastMessage("PlayState", "stand", SendMessageOptions.DontRequireReceiver);
	}
	
	public void LookAt(Vector2 pos) {
		Vector3 world_pos = field_obj_.XYToWorldPos(pos);
		myTransform.LookAt(world_pos);
	}

	/// <summary>
	/// Facing is applied only when IDLE, so it never overrides the heading of a move or follow.
	/// </summary>
	public void SetFaceDirection(BattleField.FaceDirection dir) {
		if(current_state_ == STATE.IDLE) {
			Vector3 offset = field_obj_.GetDirectionOffset(dir);
			myTransform.LookAt(myTransform.position + offset);
		}
	}

	public bool hasIndicator() {
		return select_indicator != null;
	}

	/// <summary>
	/// Reparents the indicator onto the unit at its origin and cancels any pending delayed removal.
	/// </summary>
	public void AddIndicator(GameObject obj) {
		select_indicator = obj.transform;
		select_indicator.parent = this.transform;
		select_indicator.localPosition = Vector3.zero;
		select_indicator.localRotation = Quaternion.identity;
		rem_indicator_scheduled_time = -1;
	}
    
	public void RemIndicator() {
		if(select_indicator != null) {
			rem_indicator_scheduled_time = Time.time;
		}
	}

	float rem_indicator_scheduled_time = -1;
	private void rem_indicator() {
		GameObject.Destroy(select_indicator.gameObject);
		select_indicator = null;
		rem_indicator_scheduled_time = -1;
	}

	/// <summary>
	/// Supplied by the owner. It receives the effect and a lifetime in seconds; 0 is passed when a
	/// persistent effect is removed.
	/// </summary>
	Action<BasicEffectControl, float> effect_remove_func;	
	public Action<BasicEffectControl, float> EffectRemoveFunc { get { return effect_remove_func; } set { effect_remove_func = value; } }

	Func<string, BasicEffectControl> effect_create_func;
	public Func<string, BasicEffectControl> EffectCreateFunc { get { return effect_create_func; } set { effect_create_func = value; } }

	Dictionary<string, BasicEffectControl> persistent_effects_ = new Dictionary<string, BasicEffectControl>();
	/// <summary>
	/// Returns null when the context has no effect, when a persistent effect with the same asset
	/// name is already live, or when creation yields nothing. The effect is positioned before it is
	/// parented, and setting a Transform parent keeps the world position.
	/// </summary>
	public BasicEffectControl AddSkillEffect(SkillEffectContext ctx) {
		if(ctx.effect == null) {
			return null;
		}
		if(ctx.isPersistent() && persistent_effects_.ContainsKey(ctx.effect.asset_name)) {
			return null;
		}
		BasicEffectControl effect_control = effect_create_func(ctx.effect.asset_name);
		if(effect_control != null) {
			Transform trans_obj = effect_control.transform;
			trans_obj.position = ctx.fix_pos ? ctx.override_position : myTransform.position;
			if(ctx.lookat_target != null) {
				trans_obj.LookAt(ctx.lookat_target);
			} else {
				trans_obj.rotation = myTransform.rotation;
			}
			// Mode 2 attaches FixDirection with an offset opposite the field forward. Mode 3
			// mirrors x scale negative when the effect faces exactly field forward, and positive
			// otherwise.
			switch(ctx.effect.dir_mode) {
			case 2:
			{
				FixDirection fix = effect_control.gameObject.AddComponent<FixDirection>();
				fix.world_offset = -BattleFieldControl.field_forward;
			}
				break;
			case 3:
			{
				Vector3 old_scale = trans_obj.localScale;
				trans_obj.localScale = new Vector3(trans_obj.forward == BattleFieldControl.field_forward ? 
				                                   -Mathf.Abs(old_scale.x) : Mathf.Abs(old_scale.x), 
				                                   old_scale.y, old_scale.z);
			}
				break;
			default:
				break;
			}
			if(ctx.effect.center_field) {
				trans_obj.parent = field_obj_.transform;
				// center_pos is applied after parenting, so the effect sits on the field centre.
				trans_obj.position = field_obj_.center_pos;
			} else {
				trans_obj.parent = ctx.effect.attach_troop ? myTransform : myTransform.parent;
			}
			effect_control.Play(ctx.speed * ctx.effect.speed_scale);
			if(ctx.isPersistent()) {
				persistent_effects_[ctx.effect.asset_name] = effect_control;
			} else  if(effect_remove_func != null) {
				// override_total_time is read as milliseconds; otherwise total_time is divided by
				// speed, so total 2 at speed 2 gives 1 s.
				effect_remove_func(effect_control, ctx.override_total_time > 0 ? ctx.override_total_time / 1000f : ctx.effect.total_time / ctx.speed);
			}
		}
		return effect_control;
	}
	/// <summary>
	/// Removes a live persistent effect immediately and frees its asset name for a new spawn.
	/// </summary>
	public void RemoveSkillEffect(Database._skill_effect eff) {
		if(persistent_effects_.ContainsKey(eff.asset_name)) {
			effect_remove_func(persistent_effects_[eff.asset_name], 0);
			persistent_effects_.Remove(eff.asset_name);
		}
	}

	LeanList<Database._skill_effect> persist_eff_ref_list_ = new LeanList<Database._skill_effect>();
	/// <summary>
	/// Only a record not already in the list spawns an effect, but every call adds an entry, so
	/// repeated adds stack references.
	/// </summary>
	public void AddPersistEffect(Database._skill_effect eff) {
		if(!persist_eff_ref_list_.Contains(eff)) {
			AddSkillEffect(new SkillEffectContext(eff, 1f, null));
		}
		persist_eff_ref_list_.Add(eff);
	}
	/// <summary>
	/// The effect is torn down only once the list no longer contains the record after this removal.
	/// </summary>
	public void RemPersistEffect(Database._skill_effect eff) {
		persist_eff_ref_list_.Remove(eff);
		if(!persist_eff_ref_list_.Contains(eff))
			RemoveSkillEffect(eff);
	}
	/// <summary>
	/// Removes every live persistent effect immediately and drops all references, so the next
	/// AddPersistEffect spawns anew.
	/// </summary>
	public void ClearPersistEffect() {
		foreach(KeyValuePair<string, BasicEffectControl> e in persistent_effects_) {
			effect_remove_func(e.Value, 0);
		}
		persistent_effects_.Clear();
		persist_eff_ref_list_.Clear();
	}
}
