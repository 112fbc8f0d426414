/*
 * Builds and refreshes one squad's row in the team-formation UI: five soldier slots, five adviser
 * slots and a helper card. InitSoldierTeam destroys every slot in both lists before creating
 * soldier slots, so InitAdviserTeam, which only appends, has to run after it. InitHelpUser draws
 * from the helper stored by InitSoldierTeam. UpdateSoldierTeam and UpdateAdviserTeam reuse
 * existing slots and only re-run their setup with a team's current members. OnClick asks an
 * enclosing centering component to scroll to this squad.
 */
using UnityEngine;
using System.Collections.Generic;

// 单支部队
public class SingleTeam_Ctrl :BaseItem {
	public UILabel m_lbCost;
	public UILabel m_lbTacticCost;
	/// <summary>
	/// Filled by InitSoldierTeam in slot order; index i shows team.roles[i], or an empty slot past
	/// the team's roles.
	/// </summary>
	public List<RoleMakePlane_ctrl> m_listRoleMakeCtrl = new List<RoleMakePlane_ctrl>();
	/// <summary>
	/// Filled by InitAdviserTeam; index i shows team.advisers[i], an empty slot, or a locked slot.
	/// </summary>
	public List<AdviserShow_Ctrl> m_listAdviserCtrl = new List<AdviserShow_Ctrl>();
	public UIGrid m_gridFiveSoldier;
	public UIGrid m_gridAdviser;
	public UIGrid m_gridSixSoldier;
	public GameObject m_objSixMode;
	
	
	//显示帮助用户
	public Database.Team team;
	public UITexture m_texHelpUser;
	public UILabel m_lbHelpUserLv;
	public UILabel m_lbHelpUserStar;
	public UISprite m_sprHelpUserFunction;	//小兵 or 队长

	//［help］
	public Database.Buddy m_signTeamHelpUser;
	public UISprite m_sprUserHelpLabel;//标签

	public UILabel m_lbUserHelpAdvancedNum;//神力值 ＋0 ＋1

	public UISprite m_sprUserHelpOutFrame;//备用外框
	public UISprite m_sprUserHelpBG;//背景框

	public GameObject m_objAwakenStar;//觉醒卡牌标志

	// 初始化士兵部队
	public void InitSoldierTeam(BaseUI ui,AssetBundle soldierAssetBundle, Database.Team _team, int standbyTeamIndex, bool isAddFiveRole,Database.Buddy _helpuser, bool isPreset = false) {

		// Team and helper are stored, then old slots of both kinds are destroyed, before five new
		// soldier slots are built under the five-slot or six-slot grid chosen by isAddFiveRole.
		team = _team;	
		m_signTeamHelpUser = _helpuser;
		DestroyEverything();
		for(int i =0;i<5;i++)
		{
			GameObject soldier = null;
			if (isAddFiveRole)
			{
			       soldier = NGUITools.AddChild(m_gridFiveSoldier.gameObject,BaseAsset.LoadAsset(soldierAssetBundle, "soldierInTeam") as GameObject);
			}
			else
			{
			       soldier = NGUITools.AddChild(m_gridSixSoldier.gameObject,BaseAsset.LoadAsset(soldierAssetBundle, "soldierInTeam") as GameObject);
			}
			RoleMakePlane_ctrl rctr = soldier.GetComponent<RoleMakePlane_ctrl>();
			//设置是否在布阵界面，如果在布阵界面，那么不再显示武将名字等，而是 技能名字等信息
			rctr.m_vassalage = RoleMakePlane_ctrl.Vassalage.kInTeamShow;
			rctr.EnablePresetTeamGos(isPreset);
			if (team != null)
			{
                rctr.m_id = team.id; //可以知道是给哪一个队伍赋值
				// Slots past the team's roles get null and show as empty; a team with 3 roles
				// fills slots 0-2 and leaves 3-4 empty.
				if (i < team.roles.Count) {
					rctr.NewInit (ui,team.roles[i]);
				}else{
					rctr.NewInit (ui,null);
				}
				// Shows used cost over leadership, e.g. total cost 12 and leadership 30 gives
				// "12/30"; each pass writes the same value.
				m_lbCost.text = team.getSoldierTotalCost() + "/" + Global.character_.leadership.ToString();;
			}else{
				rctr.m_id = standbyTeamIndex;
				rctr.NewInit (ui,null);
				m_lbCost.text = "0/" + Global.character_.leadership.ToString();;
			}
			m_listRoleMakeCtrl.Add(rctr);
		}
		// Only the grid that received the new children is repositioned.
		if(isAddFiveRole)
		{
			m_gridFiveSoldier.Reposition();
		}
		else
		{
			m_gridSixSoldier.Reposition();
		}
	}
	
	// 初始化军师部队
	public void InitAdviserTeam(BaseUI ui,AssetBundle adviserAssetBundle, Database.Team _team, int standbyTeamIndex) {

		// m_listAdviserCtrl is not cleared here, so a preceding InitSoldierTeam call is what
		// empties it.
		team = _team;
		for(int i =0;i<5;i++)
		{
			GameObject adviser = NGUITools.AddChild(m_gridAdviser.gameObject,BaseAsset.LoadAsset(adviserAssetBundle, "adviserInTeam") as GameObject);
			AdviserShow_Ctrl actr = adviser.GetComponent<AdviserShow_Ctrl>();
			actr.m_vassalage = AdviserShow_Ctrl.Vassalage.kInTeamShow;
			actr.m_adviserIndex = i;
			// 开放军师数量
			if (i < Global.character_.adviser_count) {
				if (team != null)
				{
					actr.m_adviserTeamIndex = team.id;
					if (i < team.advisers.Count) {
						actr.Init (ui,team.advisers[i]);
					}else{
						actr.Init (ui,null);
					}
					m_lbTacticCost.text = team.getAdviserTotalCost() + "/" + Global.character_.tactic.ToString();;
				}else{
					actr.m_adviserTeamIndex = standbyTeamIndex;
					actr.Init(ui,null);
					m_lbTacticCost.text = "0/" + Global.character_.tactic.ToString();;
				}
			} else {
				actr.InitLock();
			}
			m_listAdviserCtrl.Add(actr);
		}
		m_gridAdviser.Reposition();
	}
	
	// 初始化帮助用户
	public void InitHelpUser(BaseUI ui,Database.Buddy _helpuser,TeamImproveUI.BuddyLabelState buddyLabelState)
	{
		// The icon path on _helpuser decides between showing and hiding the helper widgets, while
		// the shown values come from m_signTeamHelpUser.
		if (!string.Equals(_helpuser.card.icon,"icon/face/unsupport"))  //表示附将非空
		{
		    m_texHelpUser.mainTexture = ui.LoadTexture(m_signTeamHelpUser.card.portrait);
			m_texHelpUser.uvRect = m_signTeamHelpUser.card.unit_model.uv_team;
			m_lbHelpUserLv.text = "lv."+m_signTeamHelpUser.card.level.ToString();
			m_lbHelpUserStar.text = string.Empty;
			// One "star" per card star, so star 3 gives "starstarstar".
			for(int i=0;i<m_signTeamHelpUser.card.star;i++)
			{
				m_lbHelpUserStar.text += "star";
			}
			
			
			/*
			 *队中卡牌觉醒图标显示
			 */
			m_objAwakenStar.SetActive(false);
						
			if( _helpuser.card != null
				&& _helpuser.card.cardAwakenData != null
				&& _helpuser.card.cardAwakenData.buddyIsFullAwaken == true
				&& m_objAwakenStar != null )
			{
				m_objAwakenStar.SetActive(true);
				m_lbHelpUserStar.gameObject.SetActive(false);
			}

			if(m_sprHelpUserFunction != null)
			{
				m_sprHelpUserFunction.spriteName = "ui_function"+m_signTeamHelpUser.card.template.function;
				m_sprHelpUserFunction.gameObject.SetActive(true);
			}

			if(m_sprUserHelpLabel != null)
			{
				m_sprUserHelpLabel.gameObject.SetActive(true);
				if(buddyLabelState == TeamImproveUI.BuddyLabelState.Npc)
				{
					m_sprUserHelpLabel.spriteName = "ui_team_bar26";
				}
				else if(buddyLabelState == TeamImproveUI.BuddyLabelState.Friend)
				{
					m_sprUserHelpLabel.spriteName = "ui_team_bar1_2";
				}
				else if(buddyLabelState == 0)
				{
					m_sprUserHelpLabel.spriteName = "ui_team_bar1_2";
				}
			}
			
			if(m_lbUserHelpAdvancedNum != null)
			{
				// An advanced value of 2 shows "+2"; zero hides the label.
				if(m_signTeamHelpUser.card.advanced != 0)
				{
					m_lbUserHelpAdvancedNum.text = "+" + m_signTeamHelpUser.card.advanced.ToString();
					m_lbUserHelpAdvancedNum.gameObject.SetActive(true);
				}
				else
				{
					m_lbUserHelpAdvancedNum.gameObject.SetActive(false);
				}
				
			}
			
			m_lbHelpUserStar.gameObject.SetActive(true);
			m_lbHelpUserLv.gameObject.SetActive(true);
			m_texHelpUser.gameObject.SetActive(true);
			//备用外框
			if(m_sprUserHelpOutFrame != null)
			{
				m_sprUserHelpOutFrame.gameObject.SetActive(true);
			}
			//背景框
			if(m_sprUserHelpBG != null)
			{
				m_sprUserHelpBG.gameObject.SetActive(true);
				// The card's own star picks the background quality; a zero star falls back to the
				// template's star.
				int iType = 0;
				if(m_signTeamHelpUser.card.star != 0)
				{
					iType = Global.getQuality((int)m_signTeamHelpUser.card.star);
				}
				else
				{
					iType = Global.getQuality(m_signTeamHelpUser.card.template.star);
				}
				m_sprUserHelpBG.spriteName = "ui_share_background"+iType.ToString();
			}
		}
		else
		{
			// Hides every helper widget, checking the optional ones for null first.
			if(m_sprHelpUserFunction != null)
			{
				m_sprHelpUserFunction.gameObject.SetActive(false);
			}
			
			if(m_sprUserHelpLabel != null)
			{
				m_sprUserHelpLabel.gameObject.SetActive(false);
			}

			m_lbHelpUserStar.gameObject.SetActive(false);
			m_lbHelpUserLv.gameObject.SetActive(false);
			m_texHelpUser.gameObject.SetActive(false);

			m_objAwakenStar.SetActive(false);
			
			if(m_lbUserHelpAdvancedNum != null)
			{
				m_lbUserHelpAdvancedNum.gameObject.SetActive(false);
			}
			
			//备用外框
			if(m_sprUserHelpOutFrame != null)
			{
				m_sprUserHelpOutFrame.gameObject.SetActive(false);
			}
			//背景框
			if(m_sprUserHelpBG != null)
			{
				m_sprUserHelpBG.gameObject.SetActive(false);
			}
		}
	}
	
	// 更新布阵的士兵队列
	public void UpdateSoldierTeam(BaseUI ui,Database.Team _team)
	{
		// Reuses the slots built by InitSoldierTeam without rebuilding them; _team is
		// dereferenced, so it must not be null.
		for (int i=0; i<m_listRoleMakeCtrl.Count; i++) {
			if (i < _team.roles.Count) {
				m_listRoleMakeCtrl[i].NewInit(ui,_team.roles[i]);
			} else {
				m_listRoleMakeCtrl[i].NewInit(ui,null);
			}
		}
	}
	
	// 更新布阵的军师队列
	public void UpdateAdviserTeam(BaseUI ui,Database.Team _team)
	{
		// Applies the lock rule with the current adviser_count, so a slot can move between locked
		// and open.
		for (int i=0; i<m_listAdviserCtrl.Count; i++) {
			if (i < Global.character_.adviser_count) {
				if (i < _team.advisers.Count) {
					m_listAdviserCtrl[i].Init(ui,_team.advisers[i]);
				} else {
					m_listAdviserCtrl[i].Init(ui,null);
				}
			} else {
				m_listAdviserCtrl[i].InitLock();
			}
		}
	}
	
	public void DestroyEverything()
	{
		for(int i=0;i<m_listRoleMakeCtrl.Count;i++)
		{
			// DestroyImmediate removes slot objects at once, so a grid Reposition in the same
			// frame no longer counts them.
			DestroyImmediate(m_listRoleMakeCtrl[i].gameObject);
		}
		for(int i=0;i<m_listAdviserCtrl.Count;i++)
		{
			DestroyImmediate(m_listAdviserCtrl[i].gameObject);
		}
		m_listRoleMakeCtrl.Clear();
		m_listAdviserCtrl.Clear();
	}
	
	// 点击士兵部队（使之边到队中央）
	public void OnClick() {
		// Does nothing unless some parent carries the centering component.
		UICenterOnChildTeamEvent centerTeam = NGUITools.FindInParents<UICenterOnChildTeamEvent>( gameObject );
		if ( centerTeam == null )
		{
			return;
		}
		
		// A standby squad built with a null team uses the standby index held by its slots.
		if (team != null)
		{
			centerTeam.m_centerIndex = team.id;
		}
		else if (m_listRoleMakeCtrl.Count > 0)
		{
			centerTeam.m_centerIndex = m_listRoleMakeCtrl[0].m_id;
		}
		// With no team and no slots, the previously set center index is kept.
		centerTeam.CenterOn( transform );
	}
}
