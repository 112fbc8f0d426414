/*
 * Runs a character's idle cycle in the capital and its reaction to a click. SetAnimationController
 * installs the animator controller and keeps only the idle and hello entries whose index matches
 * the chosen variants. Update then alternates between looping idle for 2 to 5 seconds and
 * sometimes playing an action clip for its configured time, re-picking the idle entry after each
 * action. A click that moves less than 30 pixels plays a voice and a hello clip, and once that
 * clip's time runs out Update returns to the loop. Awake adds a default capsule collider helper
 * when none is assigned.
 */
using UnityEngine;

public class CapitalRole_ctrl : MonoBehaviour
{
	public Database.Card card;
	public Animator animator;
	public ColliderHelper collider_helper = null;
	public Database._animator_setting animator_setting;

	void Awake()
	{
		animator = gameObject.GetComponent<Animator>();

		if (collider_helper == null)
		{
			collider_helper = gameObject.AddComponent<ColliderHelper>();

			collider_helper.type = ColliderHelper.ColliderType.Capsule;
			collider_helper.center = new Vector3(0.0f, 0.7f, 0.0f);
			collider_helper.height = 1.4f;
			collider_helper.radius = 0.45f;
			collider_helper.direction = 1;
		}
	}

	float playing_time = 0f;
	/// <summary>
	/// Step 0 waits in the loop, step 1 re-picks the idle entry and starts its loop, and step 2
	/// returns to the loop after a hello; starting at 1 starts the loop on the first ready frame.
	/// </summary>
	int playing_step = 1;
	int playing_idx;
	int hello_idx;
	Database._animator_idle idle_anim = null;
	Database._animator_idle hello_anim = null;

	void Update()
	{
		playing_time -= Time.deltaTime;
		if (playing_time > 0)
			return;
		if (idle_anim == null)
			return;

		if (playing_step == 0)
		{
			int r = UnityEngine.Random.Range(0, 100);
			// 70 of 100 rolls keep looping, and an entry with zero time never plays its action.
			if (r < 70 || idle_anim.time == 0)
				playing_time = UnityEngine.Random.Range(2.0f, 5.0f);
			else
			{
				//播放动作
				animator.CrossFade("idle" + playing_idx + (idle_anim.sub_index > 0 ? "_" + idle_anim.sub_index : string.Empty) + "_action", 0.3f);
				// Clip names follow "idle" + index + optional "_sub" + suffix; index 2 with sub 1
				// gives "idle2_1_action".
				playing_time = idle_anim.time;
				playing_step = 1;
			}
		}
		else if (playing_step == 1)
		{
			MakeIdleAnims();
			playing_step = 0;
			playing_time = UnityEngine.Random.Range(2.0f, 5.0f);
			animator.CrossFade("idle" + playing_idx + (idle_anim.sub_index > 0 ? "_" + idle_anim.sub_index : string.Empty) + "_loop", 0.03f);
		}
		else if (playing_step == 2)
		{
			playing_step = 0;
			playing_time = UnityEngine.Random.Range(2.0f, 5.0f);
			animator.CrossFade("idle" + playing_idx + (idle_anim.sub_index > 0 ? "_" + idle_anim.sub_index : string.Empty) + "_loop", 0.3f);
		}
	}

	LeanList<Database._animator_idle> idle_anims = new LeanList<Database._animator_idle>();
	LeanList<Database._animator_idle> hello_anims = new LeanList<Database._animator_idle>();

	public void SetAnimationController(RuntimeAnimatorController ctrl, Database._animator_setting animator_setting, int _idle_idx, int _hello_idx)
	{
		this.animator_setting = animator_setting;

		playing_idx = _idle_idx;
		// Indices above 4 mean choose at random: sex 1 gets 2 or 3, any other value gets 0 or 1,
		// because the int Range upper bound is exclusive.
		if (playing_idx > 4)
		{
			if (card.template.sex == 1)
				playing_idx = UnityEngine.Random.Range(2, 4);
			else
				playing_idx = UnityEngine.Random.Range(0, 2);
		}
		hello_idx = _hello_idx;
		if (hello_idx > 4)
		{
			if (card.template.sex == 1)
				hello_idx = UnityEngine.Random.Range(2, 4);
			else
				hello_idx = UnityEngine.Random.Range(0, 2);
		}

		if (animator != null)
		{
			animator.runtimeAnimatorController = ctrl;
		}

		idle_anims.Clear();
		hello_anims.Clear();

		foreach (var keypair in animator_setting.m_animator_idles)
		{
			Database._animator_idle anim = keypair;
			if (anim.type == (int)Database._animator_idle_TYPE.ANIMATOR_TYPE_IDLE && anim.index == playing_idx)
				idle_anims.Add(anim);
			if (anim.type == (int)Database._animator_idle_TYPE.ANIMATOR_TYPE_HELLO && anim.index == hello_idx)
				hello_anims.Add(anim);
		}

		// Clearing the picks first leaves them null when no entry matches, which makes Update
		// return early and makes clicks skip the hello.
		idle_anim = null;
		hello_anim = null;
		MakeIdleAnims();
		MakeHelloAnims();
	}

	/// <summary>
	/// Picks uniformly among the matching entries; on an empty list it leaves the current value
	/// unchanged.
	/// </summary>
	private void MakeIdleAnims()
	{
		if (idle_anims.Count > 1)
		{
			int r = UnityEngine.Random.Range(0, idle_anims.Count);
			idle_anim = idle_anims[r];
		}
		else if (idle_anims.Count > 0)
		{
			idle_anim = idle_anims[0];
		}
	}

	private void MakeHelloAnims()
	{
		if (hello_anims.Count > 1)
		{
			int r = UnityEngine.Random.Range(0, hello_anims.Count);
			hello_anim = hello_anims[r];
		}
		else if (hello_anims.Count > 0)
		{
			hello_anim = hello_anims[0];
		}
	}

	private Vector3 mouse_pos = Vector3.zero;
	private bool bDown = false;

	private void OnMouseDown()
	{
		if (Base_ctrl.bModal)
			return;

		if (UICamera.Raycast(Input.mousePosition))
			return;
			
		bDown = true;
		mouse_pos = Input.mousePosition;
	}

	void OnMouseUp()
	{
		if (Base_ctrl.bModal)
			return;

		if(bDown)
		{
			// Pointer travel under 30 pixels between press and release counts as a click, not a
			// drag.
			if ((mouse_pos - Input.mousePosition).magnitude < 30)
			{
				SoundEffectHandler.Instance.PlayVoice(card.idcard_template, (byte)SoundEffectHandler.VoiceType.Click, card.idcard_fashion);
				if (hello_anim != null)
				{
					playing_step = 2;
					playing_time = hello_anim.time;
					animator.CrossFade("hello" + hello_anim.index + (hello_anim.sub_index > 0 ? "_" + hello_anim.sub_index : string.Empty), 0.03f);

					// Pre-picks the hello for the next click.
					MakeHelloAnims();
				}
			}
		}

		bDown = false;
	}
}
