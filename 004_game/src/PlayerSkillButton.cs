/*
 * Battle skill button for one unit: face portrait, energy bar and a row of skill point slots.
 * SetSkill sets how many slots count and how many active points are needed, ActivePoint lights the
 * first n slots, and check_full_effect_active switches the face, name, function animations, slot
 * shine and the HP bar's skill light between full and dimmed looks. The booked and controllable
 * states each replay a tween group only when they change.
 */
using Database;
using UnityEngine;

public class PlayerSkillButton : Base_ctrl
{
	public UITexture face_texture = null;
	public UISprite unit_type_sprite = null;
	public UIHoldDownButton skill_button = null;
	public SkillPointSlot[] skill_points = null;
	public UIProgressBar energy_bar = null;
	public UILabel skill_name = null;

	public TweenResetPlay skill_book = null;
	public TweenResetPlay controlable = null;

	public UISprite sprDead;
	public GameObject objNpc;
	public GameObject objFriend;
	public UISprite m_sprPlayTypeBG = null;

    public GameObject[] m_objFunctionAnims = new GameObject[2];

	/// <summary>
	/// Set at runtime, not serialized; check_full_effect_active dereferences it, so it must be
	/// assigned before any point update.
	/// </summary>
	[System.NonSerialized]
	public HPBarControl m_hpbarControl = null;

	#region Variables

	int energy_max_ = 1;

	int energy_ = 0;
	/// <summary>
	/// Points needed for the full look; while point_max_ is still 0 every count loop is empty.
	/// </summary>
	int point_skill_active_ = 1;
	int point_max_ = 0;
	bool skill_booked_ = false;
	bool controlable_ = true;

	#endregion

	#region Unity Functions

	protected override void Start()
	{
		base.Start();

		energy_bar.value = 0.0f;
	}

	void OnDestroy()
	{
		// A button without a parent has no grid to update.
		if (transform.parent == null)
		{
			return;
		}

		PlayerSkillButtonGrid grid = transform.parent.GetComponent<PlayerSkillButtonGrid>();

		if (grid!=null)
		{
			grid.RemPlayer(this.gameObject);
			grid.Reposition();
		}
	}

	#endregion

	#region Public Functions

	public void BindSkillBtnOnClick(EventDelegate ev)
	{
		EventDelegate.Add(skill_button.onClick, ev);
	}

	public void BindSkillBtnOnHoldDown(EventDelegate ev)
	{
		EventDelegate.Add(skill_button.onHoldDown, ev);
	}

	public void BindSkillBtnOnHoldRelease(EventDelegate ev)
	{
		EventDelegate.Add(skill_button.onHoldRelease, ev);
	}

	public void SetSkill(string name, int active_point, int max_point)
	{
		skill_name.text = name;
		SetPointMax(max_point);
		SetPointActivate(active_point);
	}

	public void SetPointMax(int max)
	{
		point_max_ = max;

		// Shows every slot object; max only bounds the loops in ClearPoints, ActivePoint and the
		// checks.
		for (int i = 0; i < skill_points.Length; ++i)
		{
			skill_points[i].gameObject.SetActive(true);
		}
	}

	public void SetPointActivate(int n)
	{
		point_skill_active_ = n;

		// ui
		for (int i = 0; i < skill_points.Length; ++i)
		{
			// Example: n 2 with 4 slots gives two piont1 backgrounds and two piont5.
			if (i < n)
			{
				skill_points[i].m_sprBG.spriteName = "piont1";
			}
			else
			{
				skill_points[i].m_sprBG.spriteName = "piont5";
			}
		}

		check_point_active();
	}

	public void ClearPoints()
	{
		for (int i = 0; i < point_max_; ++i)
		{
			skill_points[i].Deactivate();
		}
	}

	public void SetEnergyMax(int max)
	{
		// Clamped to at least 1 so SetEnergy never divides by zero; SetEnergy raises negative
		// energy to 0.
		energy_max_ = max>0 ? max : 1;
	}

	public void SetEnergy(int n)
	{
		energy_ = (n >= 0) ? n : 0;
		energy_bar.value = ((float)energy_) / ((float)energy_max_);
	}

	public void ActivePoint(int n)
	{
		for (int i = 0; i < point_max_; ++i)
		{
			if(i < n && !skill_points[i].isActive())
			{
				skill_points[i].Activate();
			}

			if(i >= n && skill_points[i].isActive())
			{
				skill_points[i].Deactivate();
			}
		}

		check_full_effect_active();
	}

	public void check_point_active()
	{
		int active_count = 0;
		for (int i = 0; i < point_max_; ++i)
		{
			if (skill_points[i].isActive())
			{
				active_count++;
			}	
		}

		check_full_effect_active();
	}

	public void check_full_effect_active()
	{
		int act_num = 0;
		for (int i = 0; i < point_max_; ++i)
		{
			if (skill_points[i].isActive())
			{
				act_num++;
			}
		}

		// Example: 3 points needed and 2 active stays dimmed; ActivePoint(3) switches to the full
		// look.
		if (act_num >= point_skill_active_)
		{
			face_texture.color = Color.white;
			face_texture.GetComponent<TweenScale>().enabled = true;
			for(int i = 0; i < m_objFunctionAnims.Length; ++i)
			{
                m_objFunctionAnims[i].SetActive(true);
			}
			skill_name.color = Color.white;
			unit_type_sprite.color = Color.white;

			// ui
			for (int i = 0; i < point_skill_active_; ++i)
			{
				skill_points[i].Shine(true);
			}

			if(m_hpbarControl.m_sprSkillLight != null)
			{
				m_hpbarControl.m_sprSkillLight.gameObject.SetActive(true);
			}
		}
		else
		{
			// The dimmed look uses fixed colours given as byte values over 255.
			face_texture.color = new Color(199f / 255, 166f / 255, 130f / 255);
			face_texture.GetComponent<TweenScale>().enabled = false;
			for (int i = 0; i < m_objFunctionAnims.Length; ++i)
			{
                m_objFunctionAnims[i].SetActive(false);
			}
			float c = 199f / 255;
			skill_name.color = new Color(c,c,c);
			float d = 189f / 255;
			unit_type_sprite.color = new Color(d,d,d);

			// ui
			for (int i = 0; i < point_skill_active_; ++i)
			{
				skill_points[i].Shine(false);
			}

			if (m_hpbarControl.m_sprSkillLight != null)
			{
				m_hpbarControl.m_sprSkillLight.gameObject.SetActive(false);
			}
		}
	}

	#endregion

	#region Properties

	public bool SkillBooked
	{
		set
		{
			if (skill_booked_ != value)
			{
				skill_booked_ = value;

				// Booked plays tween group 2 and unbooked group 3; Controlable uses the opposite
				// mapping, 3 for true.
				const int TWEEN_SKILL_BOOKED = 2;
				const int TWEEN_SKILL_NOT_BOOKED = 3;

				skill_book.ResetAndPlayForward(skill_booked_ ? TWEEN_SKILL_BOOKED : TWEEN_SKILL_NOT_BOOKED);
			}

		}
	}

	public bool Controlable
	{
		set
		{
			if (controlable_ != value)
			{
				controlable_ = value;
				controlable.ResetAndPlayForward(value ? 3 : 2);
			}
		}
	}

	#endregion

}
