/*
 * Shows one card in a team slot and opens the card detail view when the slot is held or
 * force-touched. NewInit stores the card and chooses a layout from m_vassalage. SetShowComponent
 * fills in stars, level and quality background, and MakeUpSetShowComponent then sets the function
 * sprite and switches between the card and the add placeholder. OnPress starts a press and Update
 * times it. Update opens CardUI after longClickDuration unless the pointer has moved sideways by
 * at least m_dragOffer. OnClick sends m_id to a static callback that every instance shares.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("Ctrl/RoleMakePlane")]
public class RoleMakePlane_ctrl : TeamSelectBottom_Ctrl
{
	public enum Vassalage
	{
		kInTeamSelect,
		kInTeamShow,
		kInTournament,
		kInTraining
	}

	public delegate void delTurnMakeState(int id);

	public bool m_bInit;

	public UISprite m_spriteLock;

	public int m_id;

	public UITexture m_roleMakeTex;

	public UIWidget m_wdStars;

	public GameObject[] preset_team_go;

	public GameObject m_objAwakenStar;

	public bool isOnPress;

	public float timeDT;

	private Vector3 m_vecOnClickDown;

	private Vector3 m_vecOnClickUp;

	public List<GameObject> m_starObj = new List<GameObject>();

	public bool[] m_isStarEnable = new bool[5];

	public float longClickDuration = 1f;

	public float m_dragOffer = 10f;

	public GameObject m_objAddKey;

	public UILabel m_lbAdvancedNum;

	public Vassalage m_vassalage;

	/// <summary>
	/// Static, so a single callback serves every slot; each setDel call replaces the one before it.
	/// </summary>
	private static delTurnMakeState delegateTKS = null;

	public void EnablePresetTeamGos(bool flag)
	{
		for (int i = 0; i < preset_team_go.Length; i++)
		{
			preset_team_go[i].SetActive(flag);
		}
	}

	public void Start()
	{
		for (int i = 0; i < m_isStarEnable.Length; i++)
		{
			m_isStarEnable[i] = false;
		}
		longClickDuration = 1f;
		// These override any values set in the inspector: the hold lasts 1 second and the drag
		// tolerance is 50 pixels.
		m_dragOffer = 50f;
	}

	public void NewInit(BaseUI ui, Database.Card _card)
	{
		card = _card;
		// Team show uses the portrait cropped by uv_team, while tournament and training use the
		// icon; team select changes nothing here beyond storing the card.
		if (m_vassalage == Vassalage.kInTeamShow)
		{
			if (card != null)
			{
				m_objAddKey.SetActive(false);
				m_wdCard.gameObject.SetActive(true);
				m_roleMakeTex.mainTexture = ui.LoadTexture(card.portrait);
				m_roleMakeTex.uvRect = card.unit_model.uv_team;
				if (m_lbAdvancedNum != null)
				{
					if (card.advanced != 0)
					{
						// For example, advanced 3 is shown as "+3"; 0 hides the label.
						m_lbAdvancedNum.text = "+" + card.advanced;
						m_lbAdvancedNum.gameObject.SetActive(true);
					}
					else
					{
						m_lbAdvancedNum.gameObject.SetActive(false);
					}
				}
				SetShowComponent();
				MakeUpSetShowComponent();
			}
			else
			{
				m_objAddKey.SetActive(true);
				m_wdCard.gameObject.SetActive(false);
			}
		}
		else if (m_vassalage != Vassalage.kInTeamSelect)
		{
			if (m_vassalage == Vassalage.kInTournament || m_vassalage == Vassalage.kInTraining)
			{
				if (card != null)
				{
					m_roleMakeTex.mainTexture = ui.LoadTexture(card.icon);
					m_wdCard.gameObject.SetActive(true);
					SetShowComponent();
					MakeUpSetShowComponent();
				}
				else
				{
					m_wdCard.gameObject.SetActive(false);
				}
			}
		}
	}

	public static void setDel(delTurnMakeState func)
	{
		delegateTKS = func;
	}

	public void OnClick()
	{
		timeDT = 0f;
		// Force touch opens the detail view at once. The flag passed is true in team select or
		// team show and false otherwise.
		if (StaticFuncCtrl.check3DTouchForce())
		{
			if (m_vassalage == Vassalage.kInTeamSelect || m_vassalage == Vassalage.kInTeamShow)
			{
				UIManager.getUI<CardUI>().MyLoading(card, this, true);
			}
			else
			{
				UIManager.getUI<CardUI>().MyLoading(card, this, false);
			}
		}
		else
		{
			if (delegateTKS != null)
			{
				delegateTKS(m_id);
			}
			// Stores the start point that Update measures the drag from.
			m_vecOnClickDown = Input.mousePosition;
		}
	}

	public void Update()
	{
		if (card == null)
		{
			return;
		}
		if (isOnPress)
		{
			// Time keeps adding up before the drag check, so a pointer that strays and then comes
			// back can still set off the hold.
			timeDT += RealTime.deltaTime;
			m_vecOnClickUp = Input.mousePosition;
			// Only horizontal distance counts. With a press at x=100 and the pointer now at x=160,
			// the gap of 60 is at least 50, so this frame is skipped.
			if (Mathf.Abs(m_vecOnClickDown.x - m_vecOnClickUp.x) >= m_dragOffer)
			{
				return;
			}
			if (timeDT >= longClickDuration || StaticFuncCtrl.check3DTouchForce())
			{
				timeDT = 0f;
				if (m_vassalage == Vassalage.kInTeamSelect || m_vassalage == Vassalage.kInTeamShow)
				{
					UIManager.getUI<CardUI>().MyLoading(card, this, true);
				}
				else
				{
					UIManager.getUI<CardUI>().MyLoading(card, this, false);
				}
				// Ending the press here means one hold opens the view only once.
				isOnPress = false;
			}
		}
	}

	public void OnPress(bool pressed)
	{
		isOnPress = pressed;
		if (pressed)
		{
			m_vecOnClickDown = Input.mousePosition;
		}
	}

	public void UnlockAdvise()
	{
		if (m_spriteLock != null)
		{
			m_spriteLock.gameObject.SetActive(false);
		}
	}

	public void showStarsAndRoleLabel()
	{
		if (m_wdStars != null)
		{
			m_wdStars.gameObject.SetActive(true);
		}
		m_lbRoleLabel.gameObject.SetActive(true);
	}

	public void hideStarsAndRoleLabel()
	{
		m_lbStars.text = string.Empty;
		if (m_wdStars != null)
		{
			m_wdStars.gameObject.SetActive(false);
		}
		if (m_lbRoleLabel != null)
		{
			m_lbRoleLabel.gameObject.SetActive(false);
		}
		if (m_sprFunction != null)
		{
			m_sprFunction.gameObject.SetActive(false);
		}
		if (m_sprProfession != null)
		{
			m_sprProfession.gameObject.SetActive(false);
		}
		if (m_objAttack != null)
		{
			m_objAttack.gameObject.SetActive(false);
			m_objHp.gameObject.SetActive(false);
			m_objCost.gameObject.SetActive(false);
			m_objTactic.gameObject.SetActive(false);
			m_lbFunction.gameObject.SetActive(false);
		}
	}

	public void SetShowComponent()
	{
		if (card != null)
		{
			m_lbStars.text = string.Empty;
			m_lbStars.gameObject.SetActive(true);
			string text = "star";
			// With star 3 the label reads "starstarstar"; with 0 it stays empty.
			for (int i = 0; i < card.star; i++)
			{
				m_lbStars.text += text;
			}
			m_lbRoleLabel.text = "lv." + card.level;
			if (m_sprFunction != null)
			{
				m_sprFunction.spriteName = "ui_function" + card.template.function;
			}
			if (m_sprBGCard != null)
			{
				int num = 0;
				// Uses the card's own star count, or the template's star count when that is 0.
				// With star 4 the sprite is "ui_share_background" plus Global.getQuality(4).
				num = ((card.star != 0) ? Global.getQuality((int)card.star) : Global.getQuality(card.template.star));
				m_sprBGCard.spriteName = "ui_share_background" + num;
			}
			if (m_objAwakenStar != null)
			{
				m_objAwakenStar.SetActive(false);
			}
			// The awaken marker replaces the star label only when the awaken rank and the card
			// star are both at least 5.
			if (Global.character_.card_awakens.ContainsKey(card.idcard_template) && Global.character_.card_awakens[card.idcard_template].rank >= 5 && card.star >= 5 && m_objAwakenStar != null)
			{
				m_objAwakenStar.gameObject.SetActive(true);
				m_lbStars.gameObject.SetActive(false);
			}
		}
		// Runs even when the card is null, so the star widget and level label become visible
		// anyway.
		showStarsAndRoleLabel();
	}

	public void MakeUpSetShowComponent()
	{
		if (card != null)
		{
			if (m_sprFunction != null)
			{
				m_sprFunction.spriteName = "ui_function" + card.template.function;
				m_sprFunction.gameObject.SetActive(true);
			}
			if (m_sprProfession != null)
			{
				m_sprProfession.spriteName = "ui_profession" + card.template.function;
				// Named from the function value, like m_sprFunction, but kept hidden.
				m_sprProfession.gameObject.SetActive(false);
			}
			if (m_vassalage != Vassalage.kInTeamShow)
			{
				// Hides the level label that SetShowComponent just showed, so these two must run
				// in this order.
				m_lbRoleLabel.gameObject.SetActive(false);
			}
			m_wdCard.gameObject.SetActive(true);
			if (m_objAddKey != null)
			{
				m_objAddKey.SetActive(false);
			}
		}
		else
		{
			m_wdCard.gameObject.SetActive(false);
			if (m_objAddKey != null)
			{
				m_objAddKey.SetActive(true);
			}
		}
	}

	public void UpdateMyselfFromInTeamView()
	{
		if (card != null)
		{
			// Takes the latest copy of the card by id so that changes made elsewhere appear; if
			// the id is gone, the old object stays.
			if (Global.character_.cards.ContainsKey(card.id))
			{
				card = Global.character_.cards[card.id];
			}
			if (m_lbAdvancedNum != null)
			{
				if (card.advanced != 0)
				{
					m_lbAdvancedNum.text = "+" + card.advanced;
					m_lbAdvancedNum.gameObject.SetActive(true);
				}
				else
				{
					m_lbAdvancedNum.gameObject.SetActive(false);
				}
			}
			SetShowComponent();
		}
	}
}
