/*
 * Shows one speciality row: icon, name, and a short text whose content and color depend on the
 * spec type and on whether the spec is owned or locked. Init stores the spec and its state.
 * OpenDetail later passes them through a static delegate whose signature matches
 * CardSpecialDetail_Ctrl's speciality Init overload, with kLockSpec turned into the isLock flag.
 * The quest button sends the player on through CardUI.GotoRoleQuest.
 */
using UnityEngine;

public class CardSpecialImprove_Ctrl : Base_ctrl
{
	public enum ButtonState
	{
		kHaveSpec,
		kLockSpec
	}

	public enum SpecType
	{
		kRole,
		kWeapon,
		kSkill,
		kRoleAdviser,
		kRoleStrategyExtraSpec
	}

	public delegate void delChangeState(Database._speciality special, Texture icon, bool isLock);

	public UITexture m_texSpecIcon;

	public UILabel m_lbName;

	public UILabel m_lbDesc;

	public GameObject m_objLock;

	public UISprite m_sprBlackIcon;

	public int m_specId;

	public Collider m_collider;

	public Database._speciality spec_data;

	public CardUI m_cardui;

	public GameObject m_objDescLock;

	public GameObject m_objDescUnlock;

	public UILabel m_lbUnlockDesc;

	public GameObject m_objQuestGoBtn;

	public bool m_isUnLcokSpec;

	public Database.Quest m_unlockQuest;

	public Color m_canGotoRoleLabelColor;

	public Color m_notCanGotoRoleLabelColor;

	public GameObject m_objLine;

	public ButtonState m_buttonState;

	public SpecType m_specType;

	public Vector3 m_btnGoPrevPos = default(Vector3);

	public Vector3 m_btnGoNextPos = default(Vector3);

	/// <summary>
	/// Static, so every row shares one handler, and the last SetDel call replaces any earlier one.
	/// </summary>
	public static delChangeState delegateCS = null;

	public static void SetDel(delChangeState func)
	{
		delegateCS = func;
	}

	public void OpenDetail()
	{
		if (delegateCS != null)
		{
			delegateCS(spec_data, m_texSpecIcon.mainTexture, m_buttonState == ButtonState.kLockSpec);
		}
	}

	public void GotoRoleQuest()
	{
		if (m_cardui != null)
		{
			m_cardui.GotoRoleQuest();
		}
	}

	/// <summary>
	/// Overload without a strategy requirement: it passes isEnoughStrategy false and
	/// requireStrategy 0.
	/// </summary>
	public void Init(ButtonState buttonState, Database._speciality spec, SpecType specType, int specId, CardUI cardui, Database.Quest quest, bool isEnoughLevel, bool isNeedLine)
	{
		Init(buttonState, spec, specType, specId, cardui, quest, isEnoughLevel, isNeedLine, false, 0u);
	}

	/// <summary>
	/// Role and adviser, weapon, and strategy-extra types each get their own branch. kSkill matches
	/// none of them, so only the icon, name and line at the end are set for it.
	/// </summary>
	public void Init(ButtonState buttonState, Database._speciality spec, SpecType specType, int specId, CardUI cardui, Database.Quest quest, bool isEnoughLevel, bool isNeedLine, bool isEnoughStrategy, uint requireStrategy)
	{
		m_cardui = cardui;
		spec_data = spec;
		m_specId = specId;
		m_buttonState = buttonState;
		m_specType = specType;
		m_unlockQuest = quest;
		if (m_specType == SpecType.kRole || m_specType == SpecType.kRoleAdviser)
		{
			if (buttonState == ButtonState.kHaveSpec)
			{
				m_objLock.SetActive(false);
				m_sprBlackIcon.gameObject.SetActive(false);
				m_collider.enabled = true;
				m_lbDesc.text = spec.simple_desc;
				m_lbDesc.color = m_canGotoRoleLabelColor;
				m_objDescLock.SetActive(true);
				m_objDescUnlock.SetActive(false);
				m_objQuestGoBtn.gameObject.SetActive(false);
			}
			else if (buttonState == ButtonState.kLockSpec)
			{
				m_objLock.SetActive(true);
				m_sprBlackIcon.gameObject.SetActive(true);
				m_collider.enabled = true;
				m_lbDesc.text = Global.getText(411u);
				m_lbDesc.color = m_notCanGotoRoleLabelColor;
				// With too low a level, the unlock text shows the card level the unlock quest
				// needs. If quest is null, that label keeps its previous text. With enough level,
				// the quest button appears at m_btnGoNextPos instead.
				if (!isEnoughLevel)
				{
					m_objDescLock.SetActive(false);
					m_objDescUnlock.SetActive(true);
					m_objQuestGoBtn.gameObject.SetActive(false);
					if (m_unlockQuest != null)
					{
						m_lbUnlockDesc.text = Global.formatText(1377u, new object[] { m_unlockQuest.template.card_level });
						m_lbUnlockDesc.color = m_notCanGotoRoleLabelColor;
					}
				}
				else
				{
					m_objQuestGoBtn.gameObject.SetActive(true);
					m_objQuestGoBtn.transform.localPosition = m_btnGoNextPos;
					m_objDescLock.SetActive(true);
					m_objDescUnlock.SetActive(false);
				}
			}
		}
		else if (m_specType == SpecType.kWeapon)
		{
			m_objQuestGoBtn.gameObject.SetActive(false);
			if (buttonState == ButtonState.kHaveSpec)
			{
				m_objLock.SetActive(false);
				m_sprBlackIcon.gameObject.SetActive(false);
				m_collider.enabled = true;
				m_lbDesc.text = spec.desc;
				m_lbDesc.color = m_canGotoRoleLabelColor;
				m_objDescLock.SetActive(true);
				m_objDescUnlock.SetActive(false);
			}
			else if (buttonState == ButtonState.kLockSpec)
			{
				m_objLock.SetActive(true);
				m_sprBlackIcon.gameObject.SetActive(true);
				m_collider.enabled = true;
				// A locked weapon spec shows its unlock level in red.
				m_lbDesc.text = Global.formatText(446u, new object[] { spec.weapon_unlock_level.ToString() });
				m_lbDesc.color = Color.red;
				m_objDescLock.SetActive(true);
				m_objDescUnlock.SetActive(false);
			}
		}
		else if (m_specType == SpecType.kRoleStrategyExtraSpec)
		{
			m_objQuestGoBtn.gameObject.SetActive(false);
			if (buttonState == ButtonState.kHaveSpec)
			{
				m_objLock.SetActive(false);
				m_sprBlackIcon.gameObject.SetActive(false);
				m_collider.enabled = true;
				m_lbDesc.text = spec.simple_desc;
				m_lbDesc.color = m_canGotoRoleLabelColor;
				m_objDescLock.SetActive(true);
				m_objDescUnlock.SetActive(false);
			}
			else if (buttonState == ButtonState.kLockSpec)
			{
				m_objLock.SetActive(true);
				m_sprBlackIcon.gameObject.SetActive(true);
				m_collider.enabled = true;
				// Too little strategy shows requireStrategy in the unlock label. Enough strategy
				// replaces the description with a fixed text in the can-go color.
				if (!isEnoughStrategy)
				{
					m_objDescLock.SetActive(false);
					m_lbUnlockDesc.text = Global.formatText(663u, new object[] { requireStrategy });
					m_lbUnlockDesc.color = m_notCanGotoRoleLabelColor;
					m_objDescUnlock.SetActive(true);
				}
				else
				{
					m_lbDesc.text = Global.getText(664u);
					m_lbDesc.color = m_canGotoRoleLabelColor;
					m_objDescLock.SetActive(true);
					m_objDescUnlock.SetActive(false);
				}
			}
		}
		string text = "icon/skill/";
		// Loads the icon through cardui, so cardui must be non-null here even though GotoRoleQuest
		// allows null.
		m_texSpecIcon.mainTexture = (Texture)m_cardui.LoadTexture(text + spec.tex_icon);
		m_lbName.text = spec.name;
		m_objLine.gameObject.SetActive(isNeedLine);
	}
}
