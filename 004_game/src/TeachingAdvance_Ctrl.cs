/*
 * Runs tutorial steps on top of Teaching_Ctrl. OpenUITeaching reads a _teaching_sub record and
 * picks a guidance type from operation_type. It then places the finger marker and the touchable
 * area over a target: a card package slot, a role card from RoleSelectPool, or fixed coordinates.
 * It also shows a caption bubble. Battle steps go through OpenBattleTeaching, which pauses the
 * lazily cached BattleUI and has m_battleTeachingCtrl show the step's object. Steps advance
 * through OnClick, called directly, from a wound test, after a delay, or from move_target_check
 * once it is added to specialConds. TeachingFollowLine_Ctrl separately loops its transform along a
 * battle path, one tile at a time.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using Database;
using System.Linq;
using game.net.data.StoC;
using game.net.data.CtoS;

public class TeachingAdvance_Ctrl : Teaching_Ctrl
{
	/// <summary>
	/// Fetched from UIManager on first use by each method that needs it and kept afterwards, so
	/// every method null-checks it before use.
	/// </summary>
	private BattleUI battleUI=null;

	/// <summary>
	/// Last target position found for a role card. Text type 4 reads it to choose a bubble side. It
	/// is not cleared between steps, so a step that finds no card keeps the previous value.
	/// </summary>
	public Vector3 m_pos=new Vector3();

	public TeachingAdvance_Ctrl()
	{
	}

	/// <summary>
	/// Comparison used by List.Sort to order packages by ascending sort_id.
	/// </summary>
	public int SortCardPcakageID(_card_package a, _card_package b)
	{
		return a.sort_id.CompareTo(b.sort_id);
	}

	public override void OpenUITeaching(_teaching_sub tempTeaching,string call_back_func)//call_back_func指向点击后调用的函数
	{
		// The "SkipCompound" callback finishes the teaching at once and returns before the overlay
		// is activated.
		if (call_back_func == "SkipCompound")
		{
			FinishTeaching((uint)InClassCallTypeUI.TeachingUI);
			ReplaceLiubei();
			return;
		}

		m_objTeaching.SetActive(true);
		
		//文字灰云关闭
		for(int i=0;i<m_objTextList.Count;i++)
		{
			m_objTextList[i].SetActive(false);
		}
		// Operation type 4 maps to kText. Every other value maps to the enum by subtracting one,
		// so operation_type 2 becomes (TeachingType)1.
		if(tempTeaching.operation_type==4)
		{
			m_teachingType=TeachingType.kText;
		}
		else
		{
			m_teachingType=(TeachingType)(tempTeaching.operation_type-1);
		}
		//如果是点击教学
		if(m_teachingType==TeachingType.kClick)
		{
			// A nonzero id_template means the target is looked up from templates. Zero means
			// posX/posY are used as they are.
			if(tempTeaching.id_template!=0)
			{
				//显示手指触发教学
				m_objList[(int)m_teachingType].SetActive(true);
				//如果教学着指向卡库那个按钮
				if(tempTeaching.teaching_id==10||tempTeaching.teaching_id==11)
				{
					//找到对应卡牌包的位置
					
					Dictionary<uint,object> dic=Global.getTemplates("card_package_activity");
					
					
					int k=0;
					
					//获取当前可以得到的卡牌包
					_card_package package_t = null;
					// For teachings 10 and 11, id_template is a key into card_package_activity.
					// package_t is the card_package that this activity points to. It stays null
					// when the key is missing, and then nothing is placed.
					if (dic.ContainsKey((uint)tempTeaching.id_template))
					{
						_card_package_activity package_tt = dic[(uint)tempTeaching.id_template] as _card_package_activity;
						package_t = Global.getTemplate("card_package", package_tt.template_id) as _card_package;
					}
					
					List<_card_package> packages = new List<_card_package>();
					// Collects only the packages whose activity is currently open.
					foreach(_card_package_activity package_activity in dic.Values)
					{
						if(Database.CardPackage.IsOpen(package_activity))
						{
							_card_package pkg = Global.getTemplate("card_package", package_activity.template_id) as _card_package;
							if (package_t != null && pkg.sort_id < package_t.sort_id)
							{
								k++;
							}
							packages.Add(pkg);
						}
				
					}
					// Sorting by sort_id turns the list order into the display order, so index
					// below is the target's slot among open packages.
					packages.Sort(SortCardPcakageID);
					

					if(package_t!=null)
					{
						int index=0;
						// If several packages share the target's sort_id, the last match wins. The
						// marker itself is still placed at the configured posX/posY.
						for(int j=0;j<packages.Count;j++)
						{
							if(package_t.sort_id==packages[j].sort_id)
							{
								index = j;
							}
						}
						
						int offset = index;
						
						Vector3 pos=new Vector3((float)tempTeaching.posX,(float)tempTeaching.posY,0.0f);
						m_objList[(int)m_teachingType].transform.localPosition=pos;
						
						setCanTouchArea(tempTeaching.height,tempTeaching.width,pos);
					}
				}
				else
				{
					//点击角色指引（好友列表|军师列表|武将列表）
					Database._card_template _template = Global.getTemplate("card_template", (uint)tempTeaching.id_template) as Database._card_template;
					// The card_template type chooses the match rule. Type 1 needs an active pool
					// entry with the same template id. Types 2, 4 and 7 take the first active
					// entry of that type, in dictionary enumeration order. Other types place
					// nothing.
					if (_template != null)
					{
						if (_template.type == 1)
						{
							foreach (RoleSelectPlane_ctrl key in RoleSelectPool.Instance.dictObjPool.Values)
							{
								if ((long)key.card.idcard_template == tempTeaching.id_template && key.gameObject.activeSelf==true)
								{
									m_pos = key.getUIPos();
									m_objList[(int)m_teachingType].transform.localPosition = m_pos;
									this.setCanTouchArea(tempTeaching.height, tempTeaching.width, m_pos);
									break;
								}
							}
						}
						else if (_template.type == 2)
						{
							foreach (RoleSelectPlane_ctrl key in RoleSelectPool.Instance.dictObjPool.Values)
							{
								if (key.card.template.type == 2 && key.gameObject.activeSelf == true)
								{
									m_pos = key.getUIPos();
									m_objList[(int)m_teachingType].transform.localPosition = m_pos;
									this.setCanTouchArea(tempTeaching.height, tempTeaching.width, m_pos);
									break;
								}
							}
						}
						else if (_template.type == 4)
						{
							foreach (RoleSelectPlane_ctrl key in RoleSelectPool.Instance.dictObjPool.Values)
							{
								if (key.card.template.type == 4 && key.gameObject.activeSelf == true)
								{
									m_pos = key.getUIPos();
									m_objList[(int)m_teachingType].transform.localPosition = m_pos;
									this.setCanTouchArea(tempTeaching.height, tempTeaching.width, m_pos);
									break;
								}
							}
						}
						else if (_template.type == 7)
						{
							foreach (RoleSelectPlane_ctrl key in RoleSelectPool.Instance.dictObjPool.Values)
							{
								if (key.card.template.type == 7 && key.gameObject.activeSelf == true)
								{
									m_pos = key.getUIPos();
									m_objList[(int)m_teachingType].transform.localPosition = m_pos;
									this.setCanTouchArea(tempTeaching.height, tempTeaching.width, m_pos);
									break;
								}
							}
						}
					}
					else if(tempTeaching.teaching_id == 16){
						// Reached only when the card_template lookup returned null. The first
						// drawn card from CardpackageShopImproveUI is targeted when its template
						// id is nonzero. Otherwise the first active type-1 card that is in the
						// current team neither as a role nor as an adviser is targeted.
						foreach(RoleSelectPlane_ctrl key in RoleSelectPool.Instance.dictObjPool.Values)
						{
							Card card = UIManager.getUI<CardpackageShopImproveUI>().fristDrawCard;
							if(card.idcard_template != 0)
							{
								if(key.card.idcard_template == card.idcard_template&&key.gameObject.activeSelf==true)
								{ m_pos=key.getUIPos();
									m_objList[(int)m_teachingType].transform.localPosition=m_pos;
									this.setCanTouchArea(tempTeaching.height,tempTeaching.width,m_pos);
									break;
								}
							}
							else
							{
								Card card2=key.card;
							
								if(card2.isInCurrentTeamRoles()==false&&card2.isInCurrentTeamAdvisers()==false&&card2.template.type==1 && key.gameObject.activeSelf==true)
								{  
									m_pos=key.getUIPos();
									m_objList[(int)m_teachingType].transform.localPosition=m_pos;
									this.setCanTouchArea(tempTeaching.height,tempTeaching.width,m_pos);
									break;
								}
							}
						}
					}
					else if(tempTeaching.teaching_id == 14){
						// Same search as teaching 16, except the fallback also requires a 5-star
						// card.
						foreach(RoleSelectPlane_ctrl key in RoleSelectPool.Instance.dictObjPool.Values)
						{
							Card card = UIManager.getUI<CardpackageShopImproveUI>().fristDrawCard;
							if(card.idcard_template != 0)
							{
								if(key.card.idcard_template == card.idcard_template&&key.gameObject.activeSelf==true)
								{ m_pos=key.getUIPos();
									m_objList[(int)m_teachingType].transform.localPosition=m_pos;
									this.setCanTouchArea(tempTeaching.height,tempTeaching.width,m_pos);
									break;
								}
							}
							else
							{
								Card card2=key.card;
								
								if(card2.template.star == 5 && card2.isInCurrentTeamRoles()==false&&card2.isInCurrentTeamAdvisers()==false&&card2.template.type==1 && key.gameObject.activeSelf==true)
								{  
									m_pos=key.getUIPos();
									m_objList[(int)m_teachingType].transform.localPosition=m_pos;
									this.setCanTouchArea(tempTeaching.height,tempTeaching.width,m_pos);
									break;
								}
							}
						}
					}
				}
			}
			else
			{
				
				//显示自定义坐标的手指触发教学
				Vector3 pos=new Vector3((float)tempTeaching.posX,(float)tempTeaching.posY,0.0f);
				// Without a template id, the finger and touch area go straight to the configured
				// coordinates.
				m_objList[(int)m_teachingType].transform.localPosition=pos;
				setCanTouchArea(tempTeaching.height,tempTeaching.width,pos);
			}
		}
		//如果为横向拖拽教学
		else if(m_teachingType==TeachingType.kHorizonDrag)
		{
			// The horizontal drag step also shows the step description in m_lbStartSkipText.
			m_objList[(int)m_teachingType].SetActive(true);
			Vector3 pos=new Vector3((float)tempTeaching.posX,(float)tempTeaching.posY,0.0f);
			m_objList[(int)m_teachingType].transform.localPosition=pos;
			//设置框框大小
			setCanTouchArea(tempTeaching.height,tempTeaching.width,pos);
			this.m_lbStartSkipText.text=tempTeaching.desc;
		}
		//如果为纵向拖拽教学
		else if(m_teachingType==TeachingType.kVerticalDrag)
		{
			
		}
		//如果为文字教学
		else if(m_teachingType==TeachingType.kText)
		{
			// The text step activates no finger object. It only sets the text and a touch area at
			// posX/posY.
			this.m_lbTeachingText.text=tempTeaching.desc;
			Vector3 pos=new Vector3((float)tempTeaching.posX,(float)tempTeaching.posY,0.0f);
			//设置框框大小
			setCanTouchArea(tempTeaching.height,tempTeaching.width,pos);
		}
		
		// text_type chooses the bubble. 1 shows none, 2 shows the left bubble and 3 the right
		// bubble at text_posX/text_posY, and 4 picks a side from m_pos.
		if(tempTeaching.text_type==1)
		{
		}
		else if(tempTeaching.text_type==2)
		{
			m_lbLeftText.text=tempTeaching.desc;
			m_objTextList[0].SetActive(true);
			m_objTextList[0].transform.localPosition=new Vector3((float)tempTeaching.text_posX,(float)tempTeaching.text_posY,0.0f);
		}
		else if(tempTeaching.text_type==3)
		{
			m_lbRightText.text=tempTeaching.desc;
			m_objTextList[1].SetActive(true);
			m_objTextList[1].transform.localPosition=new Vector3((float)tempTeaching.text_posX,(float)tempTeaching.text_posY,0.0f);
		}
		else if(tempTeaching.text_type==4)
		{
			if(m_pos!=Vector3.zero)
			{
				// 568 is half of the 1136 width used as the full-screen touch area elsewhere here.
				// A target at x 600 gets the left bubble at (-560,-80), and one at x 200 gets the
				// right bubble at (70,-80). A zero m_pos shows no bubble.
				if(m_pos.x>=568)
				{
					//在左边出现
					m_lbLeftText.text=tempTeaching.desc;
					m_objTextList[0].SetActive(true);
					m_objTextList[0].transform.localPosition=new Vector3(-560,-80,0.0f);
				}
				else
				{
					m_lbRightText.text=tempTeaching.desc;
					m_objTextList[1].SetActive(true);
					m_objTextList[1].transform.localPosition=new Vector3(70,-80,0.0f);
				}
			}
		}
		//UI的教学
		if(tempTeaching.ui_name != "MapUI" && tempTeaching.ui_name != "MainUI"){
			// If the step's UI exists but is disabled, the overlay and cover are hidden. The
			// callback below is still stored, so the step stays current.
			BaseUI bui = UIManager.getUI(tempTeaching.ui_name);
			if(bui != null && bui.enabled == false){
				m_objTeaching.SetActive(false);
				m_objTeachingCover.DisableCover();
			}
		}


		// Kept so the click handler in the base class knows which function this step calls.
		currentStrCallBack=call_back_func;
	}
	
	
	//战斗的教学 
	public override void OpenBattleTeaching()
	{
		
		// The cover is dropped only for battle steps that are not UI teachings.
		if(m_isUITeaching==false)
		{
			m_objTeachingCover.DisableCover();
		}
		//如果有这一步教学
		if(m_battleTeachingCtrl.m_objList[m_battleTeachingCtrl.m_currentBattleStep]!=null)
		{
			m_objTeaching.SetActive(true);
			SetGameStateIsPause(true);
			
			if(m_battleTeachingCtrl!=null)
			{
				if(currentTeaching.m_teaching_battle_subs[new_battlestep].delay_time==0)
				{
					if(currentTeaching.m_teaching_battle_subs[new_battlestep].is_beginning==true)
					{
						m_battleTeachingCtrl.HideAllObjList();
						m_battleTeachingCtrl.enableObj(new_battlestep);
					}
					else
					{
						m_battleTeachingCtrl.StartCloakingTween(new_battlestep);//启动隐身效果
					}
				}
				else
				{
					m_battleTeachingCtrl.HideAllObjList();
					m_battleTeachingCtrl.enableObj(new_battlestep);
				}
			}
		}
		else//如果教学为空 则显示手势
		{
			// Pausing only happens when the new step has an object, but the object list is hidden
			// and the new step enabled either way.
			if(m_battleTeachingCtrl.m_objList[new_battlestep]!=null)//判断能否显示手指
			{
				m_objTeaching.SetActive(true);
				SetGameStateIsPause(true);
			}

			m_battleTeachingCtrl.HideAllObjList();
			m_battleTeachingCtrl.enableObj(new_battlestep);
		}

	}

	/// <summary>
	/// Pausing sets FullPaused and blocks battle input, and unpausing reverses both. If no BattleUI
	/// is found, the call does nothing.
	/// </summary>
	public override void SetGameStateIsPause(bool isPause)
	{
		if(battleUI == null)
			battleUI = UIManager.getUI<BattleUI>();
		if(battleUI != null)
		{
			battleUI.FullPaused = isPause;
			battleUI.EnableBattleInput = !isPause;
		}
	}

	/// <summary>
	/// Only the "AddSkillEnergy" condition changes the sub, and the step always opens. posX moves
	/// left by 135 for each actor after the matching one. With 4 actors and a match at index 1,
	/// posX = 465 - 2*135 = 195, and the last actor gets 465. With no match, the area covers
	/// 1136x640 at the origin.
	/// </summary>
	protected override bool checkBattleTeachingNeedOpen()
	{
		if(currentBattleTeachingSub.special_condition == "AddSkillEnergy")
		{
			if(battleUI == null)
				battleUI = UIManager.getUI<BattleUI>();
			LeanList<BattleActor> _player_team = battleUI.Mgr.getActorList(BattleManager.BattleSide.Player);
			int index = 0;
			for(index = 0;index < _player_team.Count;index++)
			{
				if(_player_team[index].idcard_template == 1425)
					break;
			}
			if(index < _player_team.Count)
			{
				currentBattleTeachingSub.posX = 465 - (_player_team.Count - index - 1) * 135;
			}
			else
			{
				currentBattleTeachingSub.width = 1136;
				currentBattleTeachingSub.height = 640;
				currentBattleTeachingSub.posX = 0;
				currentBattleTeachingSub.posY = 0;
			}
		}
		return true;
	}

	public override void AddSkillPoint()
	{
		if(battleUI == null)
			battleUI = UIManager.getUI<BattleUI>();
		// Gives 1000 skill energy to the first actor of the player troop. It needs that actor list
		// to be non-empty.
		battleUI.Mgr.troops_[BattleManager.side2index(BattleManager.BattleSide.Player)].actor_list[0].AddSkillEnergy(1000);
	}

	/// <summary>
	/// Ignores a null packet. Result 1 reloads the top bar face and restarts UI teaching. Any other
	/// result goes to the shared packet error handler.
	/// </summary>
	public override void sc_replaceLiuBei_0x22C(object pktObj, object arg)
	{
		if (pktObj == null)
		{
			return;
		}
		SCReplaceLiuBei_0x22C msgRet = pktObj as SCReplaceLiuBei_0x22C;
		if (msgRet.result == 1)
		{
			UIManager.getTopCtrl().LoadFace();
			TeachingUI.StartUITeaching();
		}
		else
		{
			BaseUI.HandlePacketError(msgRet.result);
		}
	}

	//设置目标目的地
	private void SetMoveTarget()
	{
		// Picks the player actor at actor_index, bounds-checked. It draws a line to the target
		// cell, blocks input and registers a move test. move_target_check is then added to
		// specialConds so the step ends when that actor becomes the active one.
		if(battleUI == null)
			battleUI = UIManager.getUI<BattleUI>();
		BattleActor _target_actor = null;
		if(currentBattleTeachingSub.actor_index < battleUI.Mgr.troops_[BattleManager.side2index(BattleManager.BattleSide.Player)].actor_list.Count)
		{
			_target_actor = battleUI.Mgr.troops_[BattleManager.side2index(BattleManager.BattleSide.Player)].actor_list[currentBattleTeachingSub.actor_index];
		}
		if(_target_actor != null)
		{
			Vector3 screen_pos = Camera.main.WorldToScreenPoint(_target_actor.Ctrl.collider.bounds.center);//世界坐标先转换成屏幕坐标
			// The collider centre goes from world to screen through the main camera. Zeroing z
			// gives the UI camera a depth-0 screen point, and the result is converted into
			// m_wdChangeable's local space for an 80-high, 120-wide touch area.
			screen_pos.z = 0.0f;
			setCanTouchArea(80,120,m_wdChangeable.transform.InverseTransformPoint(UICamera.currentCamera.ScreenToWorldPoint(screen_pos)));
		
			//获取目标中心点
			Vector2i target = new Vector2i((int)currentBattleTeachingSub.target_x, (int)currentBattleTeachingSub.target_y);
			battleUI.DrawTeachingTargetLine(_target_actor, _target_actor.CurrentPosi, BattleField.boardXY(target));

			battleUI.EnableBattleInput = false;
			battleUI.TeachingCtrl = _target_actor.Ctrl;
			battleUI.registerSetMoveTargetTest(_target_actor, target);

			specialConds.Add(move_target_check);
		}
	}

	private void WaitForWound()
	{
		if(battleUI == null)
			battleUI = UIManager.getUI<BattleUI>();
		BattleActor _target_actor = null;
		if(currentBattleTeachingSub.actor_index < battleUI.Mgr.troops_[BattleManager.side2index(BattleManager.BattleSide.Player)].actor_list.Count)
		{
			_target_actor = battleUI.Mgr.troops_[BattleManager.side2index(BattleManager.BattleSide.Player)].actor_list[currentBattleTeachingSub.actor_index];
		}
		// The step advances through OnClick once the chosen actor is wounded. With no actor at
		// that index, nothing is registered.
		if(_target_actor != null)
			battleUI.registerActorWoundedTest(_target_actor,OnClick);
	}

	private void delayWaitForWound()
	{
		// Advances the step through m_invokeRealTime after 2 seconds.
		m_invokeRealTime.InvokeByRealTime(OnClick, 2f);
	}

	public void EnableAutoFinisher()
	{
		if(battleUI == null)
			battleUI = UIManager.getUI<BattleUI>();
		battleUI.EnableAutoFinisherToggle(true);
		// actor_index acts as the expected toggle state here, with nonzero meaning on. If the
		// state already matches, for example actor_index 1 with auto_finisher true, the finger is
		// centred and the whole 1136x640 screen becomes touchable.
		if(battleUI.Mgr.auto_finisher == (currentBattleTeachingSub.actor_index != 0))
		{
			m_objList[0].transform.localPosition = new Vector3(0.0f,0.0f,0.0f);
			setCanTouchArea(1136,640,Vector3.zero);
		}
	}

	public void OpenAutoMove()
	{
		if(battleUI == null)
			battleUI = UIManager.getUI<BattleUI>();
		// Only enables the toggle. EnableAutoMove adds the same state check as EnableAutoFinisher.
		battleUI.EnableAutoMoveToggle(true);//在battleUI中
	}

	public void EnableAutoMove()
	{
		if(battleUI == null)
			battleUI = UIManager.getUI<BattleUI>();
		battleUI.EnableAutoMoveToggle(true);
		if(battleUI.Mgr.auto_move == (currentBattleTeachingSub.actor_index != 0))
		{
			m_objList[0].transform.localPosition = new Vector3(0.0f,0.0f,0.0f);
			setCanTouchArea(1136,640,Vector3.zero);
		}
	}

	/// <summary>
	/// Polled from specialConds, and returns true only once the registered actor's ctrl is active.
	/// The line, input and pause state are all restored before OnClick, so the next step starts
	/// from a running battle.
	/// </summary>
	private bool move_target_check()
	{
		if(battleUI == null)
			battleUI = UIManager.getUI<BattleUI>();
		if(battleUI.TeachingCtrl != null && battleUI.active_actor_ctrl == battleUI.TeachingCtrl)
		{
			battleUI.RemoveTeachingTargetLine();
			battleUI.EnableBattleInput = true;
			battleUI.TeachingCtrl = null;

			SetGameStateIsPause(false);

			OnClick();
			return true;
		}
		return false;
	}

	//教学之中结束
	//检查是否存在下一条教学
	public override void isExistNextTeachingAndStartTeaching()
	{
		// No extra check is made here. The next step is left to TeachingUI.StartUITeaching.
		TeachingUI.StartUITeaching();
	}


	//跳过教学时
	public override void OpenMessageBoxIsSkip()
	{
		// Hides the finger and shrinks the touch area to zero while the skip prompt is up.
		// midwaySkipCancel restores both from currentTeachingSub.
		if(m_objList[(int)m_teachingType]!=null)
		{
			m_objList[(int)m_teachingType].SetActive(false);
			Vector3 pos=new Vector3((float)currentTeachingSub.posX,(float)currentTeachingSub.posY,0.0f);
			m_objList[(int)m_teachingType].transform.localPosition=pos;
			setCanTouchArea(0,0,pos);
		}
		m_objMidWayMsg.SetActive(true);
		m_objTextList[0].SetActive(false);
		m_objTextList[1].SetActive(false);
	}

	//中途确定跳过教学后跳过教学
	public void midwaySkipSure()
	{
		m_objMidWayMsg.SetActive(false);
		// Closes the prompt first, then skips for real.
		RealSkipTeaching(true, null);
	}

	public void midwaySkipCancel()
	{
		m_objMidWayMsg.SetActive(false);
		if(m_objList[(int)m_teachingType] != null)
		{
			m_objList[(int)m_teachingType].SetActive(true);
			Vector3 pos=new Vector3((float)currentTeachingSub.posX,(float)currentTeachingSub.posY,0.0f);
			m_objList[(int)m_teachingType].transform.localPosition=pos;
			setCanTouchArea(currentTeachingSub.height,currentTeachingSub.width,pos);
		}
		// Only the fixed-position bubbles are restored. A text_type 4 bubble stays hidden after
		// cancelling.
		if(currentTeachingSub.text_type==2)
		{
			m_objTextList[0].SetActive(true);
		}
		else if(currentTeachingSub.text_type==3)
		{
			m_objTextList[1].SetActive(true);
		}
	}
}

/// <summary>
/// Moves its transform through the UI-space positions of path tiles, one segment per 1/move_speed
/// seconds of Global.unscaledDeltaTime, and loops from the start. SetFieldControl must be called
/// before SetGridList, because setup_next converts positions through field_control_.
/// </summary>
public class TeachingFollowLine_Ctrl:MonoBehaviour
{
	void Start()
	{
		
	}

	private BattleFieldControl field_control_;
	public void SetFieldControl(BattleFieldControl ctrl)
	{
		field_control_ = ctrl;
	}
	
	private LeanList<Vector2>grids_=new LeanList<Vector2>();
	private Vector3 move_offset_ = Vector3.zero;
	private Vector3 current_start_pos_ = Vector3.zero;
	private int current_grid_index = 0;
	private float move_t_ = 0.0f;
	public float move_speed = 1.0f;
	/// <summary>
	/// Copies the tile positions and restarts at the first segment, so a new path replaces any one
	/// in progress.
	/// </summary>
	public void SetGridList(LeanList<BattleField.Tile>path_tiles)
	{
		grids_.Clear();
		for(int i=0; i<path_tiles.Count; ++i)
		{
			grids_.Add(path_tiles[i].pos);
		}
		reset_to_start();
		setup_next();
	}

	private void setup_next()
	{
		move_t_ = 0.0f;
		// Needs a next tile. Each point goes board XY, then display XY, then a world position from
		// field_control_, then the main camera's screen, then the UI camera's world. Zeroing z
		// keeps motion on the UI plane.
		if(grids_.Count > current_grid_index+1)
		{			
			current_start_pos_ = UICamera.currentCamera.ScreenToWorldPoint(Camera.main.WorldToScreenPoint(field_control_.XYToWorldPos(BattleField.displayXY(grids_[current_grid_index]))));
			Vector3 world_next_posi = UICamera.currentCamera.ScreenToWorldPoint(Camera.main.WorldToScreenPoint(field_control_.XYToWorldPos(BattleField.displayXY(grids_[current_grid_index+1]))));
			current_start_pos_.z = 0.0f;
			world_next_posi.z = 0.0f;
			move_offset_ = world_next_posi - current_start_pos_;
		}
	}

	private void reset_to_start()
	{
		current_grid_index = 0;
		
		// Restarts any child tweens that respond to ResetAndPlayForward. No receiver is required.
		this.BroadcastMessage("ResetAndPlayForward", SendMessageOptions.DontRequireReceiver);
	}

	void Update()
	{
		// With fewer than two tiles nothing moves. With 3 tiles, the segments 0→1 and 1→2 run in
		// turn. When the index reaches 2 it resets to 0, and any move_t_ past 1 is dropped by
		// setup_next.
		if(current_grid_index < grids_.Count-1)
		{
			transform.position = current_start_pos_ + move_offset_ * move_t_;
			
			move_t_ += move_speed * Global.unscaledDeltaTime;
			if(move_t_ >= 1.0f)
			{
				if(++current_grid_index >= grids_.Count-1)
				{
					reset_to_start();
				}
				setup_next();	
			}	
		}
	}

}
