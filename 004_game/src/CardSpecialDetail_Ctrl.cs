/*
 * Fills a detail popup for one of three kinds of entry: a skill (normal attack or not), an awaken
 * speciality with a level, or a plain speciality that may be locked. Each Init overload first
 * resets the shared widgets (header panels, element and hit-type icons, power pips, lock overlay)
 * so a reused popup shows nothing left over from the last entry. It then fills the texts,
 * repositions the table, sizes the background with calculateH and restarts the tween. The text has
 * to be set before Reposition and calculateH, because the height is read from the label sizes.
 */
using UnityEngine;

public class CardSpecialDetail_Ctrl : MonoBehaviour
{
	public UILabel m_lbTypeForThree;
	public UILabel m_lbNameForThree;
	public GameObject m_objThreeMode;
	public UILabel m_lbTypeForTwo;
	public UILabel m_lbNameForTwo;
	public GameObject m_objTwoMode;
	public UISprite m_sprLock;
	public UISprite m_sprBlack;
	public UILabel m_lbEffect;
	public UILabel m_lbDesc;
	public UILabel m_lbLock;
	public UITexture m_texIcon;
	public GameObject m_objPropertyDi;
	public GameObject m_objAttackModeDi;
	public UISprite m_sprTotalDi;
	public UITable m_table;
	public GameObject m_objBlack;
	public TweenResetPlay m_trpPlay;
	public UILabel m_lbAwakenSpecLevel;
	/// <summary>
	/// Power pips. HideAllPower sets every pip to the unlit sprite, and the skill overload then
	/// lights pips from index 0 up to skill_point.
	/// </summary>
	public UISprite[] m_sprPower = new UISprite[5];

	/// <summary>
	/// Indexed by element_type - 1, so element types start at 1 (1 selects slot 0).
	/// </summary>
	public GameObject[] m_objProperty = new GameObject[7];

	/// <summary>
	/// Indexed by hit_type - 1, so hit types start at 1 (1 selects slot 0).
	/// </summary>
	public GameObject[] m_objAttackMode = new GameObject[8];

	/// <summary>
	/// A normal attack uses the two-line header and an attack-speed line. Any other skill uses the
	/// three-line header with power pips and a base hit-point line.
	/// </summary>
	public void Init(Database._skill skill, bool isNormalAttack, Texture icon)
	{
		m_objBlack.SetActive(true);
		if (isNormalAttack)
		{
			m_objThreeMode.SetActive(false);
			m_objTwoMode.SetActive(true);
			m_lbTypeForTwo.text = (m_lbTypeForThree.text = Global.getText(1239u));
		}
		else
		{
			m_objThreeMode.SetActive(true);
			m_objTwoMode.SetActive(false);
			m_lbTypeForTwo.text = (m_lbTypeForThree.text = Global.getText(1238u));
			HideAllPower();
			// For example, skill_point 3 lights pips 0 to 2, and pips 3 and 4 keep the unlit
			// sprite.
			for (int i = 0; i < skill.skill_point; i++)
			{
				m_sprPower[i].spriteName = "ui_bs";
			}
		}
		m_lbAwakenSpecLevel.gameObject.SetActive(false);
		m_lbNameForTwo.text = (m_lbNameForThree.text = skill.name);
		m_sprLock.gameObject.SetActive(false);
		m_sprBlack.gameObject.SetActive(false);
		m_lbLock.gameObject.SetActive(false);
		m_texIcon.mainTexture = icon;
		HideAllProperty();
		HideAttackMode();
		m_objPropertyDi.SetActive(true);
		m_objAttackModeDi.SetActive(true);
		// Only the element and hit-type icons for this skill stay visible, because HideAllProperty
		// and HideAttackMode just cleared the rest.
		m_objProperty[skill.element_type - 1].SetActive(true);
		m_objAttackMode[skill.hit_type - 1].SetActive(true);
		m_lbDesc.text = skill.desc;
		string text = string.Empty;
		if (isNormalAttack)
		{
			// Turns attack_speed into attacks per second. For non-negative speed the interval is
			// 0.5 + 0.5 × speed/1000: speed 0 gives 0.5, shown as 2.00, and speed 1000 gives 1.0,
			// shown as 1.00. For negative speed the interval is 0.5 × 0.9^(|speed|/1000): speed
			// -1000 gives 0.45, shown as 2.22.
			double attack_interval;
            if (skill.attack_speed >= 0)
            {
                attack_interval = 0.5f + 0.5f * (skill.attack_speed / 1000f);
			    if (attack_interval != 0.0)
			    {
				    attack_interval = 1.0 / attack_interval;
			    }
            } else {
                float fDoubleAttackSpeed = Mathf.Abs(skill.attack_speed / 1000f);
                attack_interval = 0.5 * Mathf.Pow(0.9f, fDoubleAttackSpeed);
                if (attack_interval != 0.0)
			    {
				    attack_interval = 1.0 / attack_interval;
			    }
            }
			text = text + Global.formatText(415u, new object[] { attack_interval .ToString("0.00") }) + "\n";
		}
		else if (skill.base_hit_point != 0)
		{
			text += Global.getText(412u);
			text = text + skill.base_hit_point.ToString() + "\n";
		}
		if (skill.normal_factor != 0f)
		{
			text += Global.getText(413u);
			// Rounds to three decimals before converting to a percent with one decimal, so 0.12345
			// becomes 0.123 and is shown as "12.3%".
			float normal_factor = Mathf.Round(skill.normal_factor * 1000f) / 1000f;
			text = text + (normal_factor * 100f).ToString("0.0") + "%\n";
		}
		if (skill.finisher_factor != 0f)
		{
			text += Global.getText(414u);
			float finisher_factor = Mathf.Round(skill.finisher_factor * 1000f) / 1000f;
			text = text + (finisher_factor * 100f).ToString("0.0") + "%\n";
		}
		// Only this overload shows the effect label; the other two hide it, and calculateH counts
		// it only while it is active.
		m_lbEffect.gameObject.SetActive(true);
		m_lbEffect.text = text;
		m_table.Reposition();
		// Keeps the current width and takes the height from the label sizes set above.
		m_sprTotalDi.SetDimensions(m_sprTotalDi.width, calculateH());
		m_trpPlay.Init();
		m_trpPlay.ResetAndPlayForward();
	}

	/// <summary>
	/// Awaken-speciality overload. It hides the element, hit-type and pip widgets, and shows a
	/// level label next to maxLevel.
	/// </summary>
	public void Init(Database.CardAwakensData.AwakenSpecData data, Texture icon)
	{
		m_objBlack.SetActive(true);
		m_objThreeMode.SetActive(false);
		m_objTwoMode.SetActive(true);
		HideAllProperty();
		HideAttackMode();
		HideAllPower();
		m_objPropertyDi.SetActive(false);
		m_objAttackModeDi.SetActive(false);
		Database._speciality spec = data.m_spec;
		m_lbTypeForTwo.text = Global.getText(1243u);
		m_lbAwakenSpecLevel.gameObject.SetActive(true);
		int num = 0;
		// Level 0 is shown as level 1, and the description below is also built for level 1.
		num = ((data.level != 0) ? data.level : 1);
		m_lbAwakenSpecLevel.text = Global.formatText(1366u, new object[] { num, data.maxLevel });
		string text = string.Empty;
		if (data.level != 0)
		{
			text = Global.character_.handleAwakenSpecString(spec.desc, data.level);
		}
		else
		{
			text = Global.character_.handleAwakenSpecString(spec.desc, 1);
		}
		m_lbDesc.text = text;
		m_lbEffect.text = string.Empty;
		m_lbEffect.gameObject.SetActive(false);
		m_texIcon.mainTexture = icon;
		m_lbNameForTwo.text = (m_lbNameForThree.text = spec.name);
		// Status 1 shows the lock overlay with the required awaken rank. Any other status hides
		// it.
		if (data.status == 1)
		{
			m_sprLock.gameObject.SetActive(true);
			m_sprBlack.gameObject.SetActive(true);
			m_lbLock.gameObject.SetActive(true);
			m_lbLock.text = Global.formatText(958u, new object[] { data.cardAwakenRank.ToString() });
		}
		else
		{
			m_sprLock.gameObject.SetActive(false);
			m_sprBlack.gameObject.SetActive(false);
			m_lbLock.gameObject.SetActive(false);
		}
		m_table.Reposition();
		m_sprTotalDi.SetDimensions(m_sprTotalDi.width, calculateH());
		m_trpPlay.Init();
		m_trpPlay.ResetAndPlayForward();
	}

	/// <summary>
	/// The speciality type picks the header text for types 1, 2, 3 and 5; any other type keeps the
	/// header text from earlier use. When locked, types 1 to 4 set a lock text, and other types
	/// keep the previous lock text.
	/// </summary>
	public void Init(Database._speciality special, Texture icon, bool isLock)
	{
		m_objBlack.SetActive(true);
		m_objThreeMode.SetActive(false);
		m_objTwoMode.SetActive(true);
		HideAllProperty();
		HideAttackMode();
		HideAllPower();
		m_objPropertyDi.SetActive(false);
		m_objAttackModeDi.SetActive(false);
		if (m_lbTypeForTwo != null)
		{
			if (special.type == 1)
			{
				m_lbTypeForTwo.text = Global.getText(1240u);
			}
			else if (special.type == 2)
			{
				m_lbTypeForTwo.text = Global.getText(1241u);
			}
			else if (special.type == 3)
			{
				m_lbTypeForTwo.text = Global.getText(1251u);
			}
			else if (special.type == 5)
			{
				m_lbTypeForTwo.text = Global.getText(1242u);
			}
		}
		m_lbDesc.text = special.desc;
		m_lbEffect.text = string.Empty;
		m_lbEffect.gameObject.SetActive(false);
		m_texIcon.mainTexture = icon;
		m_lbNameForTwo.text = (m_lbNameForThree.text = special.name);
		m_lbAwakenSpecLevel.gameObject.SetActive(false);
		if (isLock)
		{
			m_sprLock.gameObject.SetActive(true);
			m_sprBlack.gameObject.SetActive(true);
			m_lbLock.gameObject.SetActive(true);
			if (special.type == 1 || special.type == 2)
			{
				m_lbLock.text = Global.getText(411u);
			}
			else if (special.type == 3)
			{
				// Type 3 shows the weapon unlock level in its lock text.
				m_lbLock.text = Global.formatText(446u, new object[] { special.weapon_unlock_level.ToString() });
			}
			else if (special.type == 4)
			{
				m_lbLock.text = Global.getText(665u);
			}
		}
		else
		{
			m_sprLock.gameObject.SetActive(false);
			m_sprBlack.gameObject.SetActive(false);
			m_lbLock.gameObject.SetActive(false);
		}
		m_table.Reposition();
		m_sprTotalDi.SetDimensions(m_sprTotalDi.width, calculateH());
		m_trpPlay.Init();
		m_trpPlay.ResetAndPlayForward();
	}

	public void HideAllProperty()
	{
		for (int i = 0; i < m_objProperty.Length; i++)
		{
			m_objProperty[i].SetActive(false);
		}
	}

	public void HideAttackMode()
	{
		for (int i = 0; i < m_objAttackMode.Length; i++)
		{
			m_objAttackMode[i].SetActive(false);
		}
	}

	public void HideAllPower()
	{
		for (int i = 0; i < m_sprPower.Length; i++)
		{
			m_sprPower[i].spriteName = "ui_bs2";
		}
	}

	/// <summary>
	/// Height is 135, plus each active label's height + 6, plus 30, with a floor of 260. For
	/// example, effect 40 and desc 60 with lock hidden gives 135 + 46 + 66 + 30 = 277. Desc 20
	/// alone gives 191, which is raised to 260.
	/// </summary>
	public int calculateH()
	{
		int num = 135;
		if (m_lbEffect.gameObject.activeSelf)
		{
			num += m_lbEffect.height + 6;
		}
		if (m_lbDesc.gameObject.activeSelf)
		{
			num += m_lbDesc.height + 6;
		}
		if (m_lbLock.gameObject.activeSelf)
		{
			num += m_lbLock.height + 6;
		}
		num += 30;
		int num2 = 260;
		return (num2 <= num) ? num : num2;
	}
}
