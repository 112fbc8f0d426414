/*
 * Shows a detail panel for either a running training or a dispatch, filling name, level, card
 * icons, drops and description from whichever record Init received and clearing the other. While
 * visible, Update refreshes the remaining time, the gold price to finish early and which finish
 * marker shows. FinishTraining and StopTraining branch on the same record, and each confirmed
 * choice is sent to the shared TrainingUI.
 */
using UnityEngine;

public class TrainingTeamDetail_ctrl : Base_ctrl {

	Database.Training data;
	Database.Dispatch dispatch_data;

	public GameObject objBlack;
	public UISprite sprType;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblCardCount;
	public UILabel lblRemainTime;
	public UILabel lblGold;
	public UILabel lblDesc;
	public UILabel lblStars;

	public RoleMakePlane_ctrl[] roleCtrls;

	public TreasureItem_ctrl[] dropCtrls;
	public TreasureItem_ctrl[] dispatchDropCtrls;

	public GameObject objFinish;
	public GameObject objFinish2;
	public UIGrid m_gridTrainingDrop;
	public UIGrid m_gridDispatchDrop;

	public void Init(Database.Training d, BaseUI ui)
	{
		// Exactly one of data and dispatch_data is set; the refresh, finish and stop paths all
		// branch on which.
		data = d;
		dispatch_data = null;
		Visible();
		objBlack.SetActive(true);
		// Tapping the dimmed backdrop closes the panel; OnClose unbinds the handler again.
		EventDelegate.Set( objBlack.GetComponentInChildren<UIButton>().onClick, OnClose);
		sprType.spriteName = data.category.icon;
		lblName.text = data.template.name;
		lblLevel.text = data.template.level.ToString();
		lblCardCount.text = data.template.card_count.ToString();
		updateRemainTime();
		lblDesc.text = data.template.desc;

		lblStars.gameObject.SetActive(true);
		lblStars.text = string.Empty;
		// The star label holds the word repeated once per template star.
		for(int i=0;i<data.template.star;i++)
		{
			lblStars.text+="star";
		}

		for(int i=0;i<4;i++)
		{
			dropCtrls[i].gameObject.SetActive(false);
		}
		// Chest ids 1 to 4 map to drop slots 0 to 3; other ids are ignored and empty slots stay
		// hidden.
		for(int i=0;i<d.chests.Count;i++)
		{
			Database.Treasure t = d.chests[i];
			if(t.id >0 && t.id<5)
			{
				uint idx = t.id -1;
				dropCtrls[idx].Init(ui, t);
			}
		}

		// Up to five cards fill the role slots in order; unused slots are hidden.
		for(int i=0;i<5;i++)
		{
			if(i < data.cards.Count)
			{
				roleCtrls[i].card = data.cards[i];
				roleCtrls[i].m_roleMakeTex.mainTexture = ui.LoadTexture(data.cards[i].icon);
				roleCtrls[i].SetShowComponent();
				roleCtrls[i].gameObject.SetActive(true);
			}else
			{
				roleCtrls[i].gameObject.SetActive(false);
			}
		}

		m_gridTrainingDrop.gameObject.SetActive(true);
		m_gridDispatchDrop.gameObject.SetActive(false);
	}

	/// <summary>
	/// 派遣详情
	/// </summary>
	/// <param name="_dispatch">Dispatch.</param>
	/// <param name="ui">Ui.</param>
	public void Init(Database.Dispatch _dispatch, BaseUI ui)
	{
		data = null;
		dispatch_data = _dispatch;
		Visible();
		objBlack.SetActive(true);
		EventDelegate.Set( objBlack.GetComponentInChildren<UIButton>().onClick, OnClose);
		sprType.spriteName = "icon_paiqian";
		lblName.text = dispatch_data.name;
		lblLevel.text = dispatch_data.required_level.ToString();
		lblCardCount.text = "5";
		updateRemainTime();
		lblDesc.text = dispatch_data.desc;

		lblStars.gameObject.SetActive(false);

		for(int i=0;i<5;i++)
		{
			dispatchDropCtrls[i].gameObject.SetActive(false);
		}
		// Dispatch drops fill slots in list order, unlike training chests, which are placed by id.
		for(int i=0;i<dispatch_data.m_drops.Count;i++)
		{
			Database.Treasure t = dispatch_data.m_drops[i];
			{
				dispatchDropCtrls[i].Init(ui, t);
			}
		}

		for(int i=0;i<5;i++)
		{
			if(i < dispatch_data.cards.Count)
			{
				roleCtrls[i].card = dispatch_data.cards[i];
				roleCtrls[i].m_roleMakeTex.mainTexture = ui.LoadTexture(dispatch_data.cards[i].icon);
				roleCtrls[i].SetShowComponent();
				roleCtrls[i].gameObject.SetActive(true);
			}else
			{
				roleCtrls[i].gameObject.SetActive(false);
			}
		}

		m_gridTrainingDrop.gameObject.SetActive(false);
		m_gridDispatchDrop.gameObject.SetActive(true);
	}

	public override void Visible ()
	{
		base.Visible ();
		RoleMakePlane_ctrl.setDel(null);
	}


	/// <summary>
	/// Refreshes only when the base class's CheckRefresh allows it.
	/// </summary>
	protected override void Update ()
	{
		if(!CheckRefresh())
			return;
		updateRemainTime();
	}

	void updateRemainTime()
	{
		if(data!=null)
		{
			uint rt = data.remain_time;
			lblRemainTime.text = TimeUtil.getFormatTime((int)rt);

			// Under 300 seconds finishing shows as free; otherwise the price is (rt/1800 + 1)
			// times buy.gold in integer math, so 3700 seconds gives 3 times buy.gold.
			if(rt<300)
			{
				lblGold.text = "0";
			}else
			{
				Database._buy_template buy = Global.getBuyTemplate("training_result");
				int gold = (int)(rt/1800 + 1)*buy.gold;
				lblGold.text = gold.ToString();
			}

			if(rt == 0)
			{
				objFinish.SetActive(true);
				objFinish2.SetActive(false);
			}else
			{
				objFinish.SetActive(false);
				objFinish2.SetActive(true);
			}
		}else if(dispatch_data!=null)
		{
			uint rt = dispatch_data.remainTime;
			lblRemainTime.text = TimeUtil.getFormatTime((int)rt);
			
			if(rt<300)
			{
				lblGold.text = "0";
			}else
			{
				// Dispatches take their price from the record rather than a buy template.
				int gold = dispatch_data.needGold;

				lblGold.text = gold.ToString();
			}
			
			if(rt == 0)
			{
				objFinish.SetActive(true);
				objFinish2.SetActive(false);
			}else
			{
				objFinish.SetActive(false);
				objFinish2.SetActive(true);
			}
		}
	}

	public void OnClose()
	{
		EventDelegate.Set( objBlack.GetComponentInChildren<UIButton>().onClick, null);
		gameObject.SetActive(false);
		objBlack.SetActive(false);
	}

	public void FinishTraining()
	{
		if(data != null)
		{
			uint rt = data.remain_time;
			int gold = 0;
			if(rt>300)
			{
				Database._buy_template buy = Global.getBuyTemplate("training_result");
				// Same formula as the label, recomputed when the button is pressed.
				gold = (int)(rt/1800 + 1)*buy.gold;
			}
			if(gold>0)
			{
				// A positive price goes through the consume prompt, which calls _finishTraining
				// with the answer; a free finish calls it directly as confirmed.
				BaseUI.ConsumeTip("gold", 0, gold, _finishTraining, 77, gold, string.Empty);
			}else
			{
				_finishTraining(true, 1, 0, gold, null);
			}

		}else if(dispatch_data!=null)
		{
			uint rt = dispatch_data.remainTime;
			int gold = 0;
			if(rt>300)
			{
				gold = dispatch_data.needGold;
			}
			if(gold>0)
			{
				BaseUI.ConsumeTip("gold", 0, gold, _finishDispatch, 1262, gold, string.Empty);
			}else
			{
				_finishDispatch(true, 1, 0, gold, null);
			}
		}
	}

	void _finishDispatch(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
	{
		if(bOK)
		{
			TrainingUI trainingUI = UIManager.getUI<TrainingUI>();
			trainingUI.ImmediatelyComplateDispatch(dispatch_data, false);
		}
	}

	void _finishTraining(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
	{
		if(bOK)
		{
			TrainingUI trainingUI = UIManager.getUI<TrainingUI>();
			// Sends the finish request with the reported gold; _stopTraining sends the same
			// request with zero gold and true.
			trainingUI.cs_training_result_0x10F(data.id, consumeCount, false);
		}
	}

	public void StopTraining()
	{
		if(data!=null)
		{
			// Stopping always asks for confirmation first, with separate text for trainings and
			// dispatches.
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(82), _stopTraining);
		}else if(dispatch_data!=null)
		{
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1261), _stopDispatch);
		}
	}

	void _stopTraining(bool bOK, object arg)
	{
		if(bOK)
		{
			TrainingUI trainingUI = UIManager.getUI<TrainingUI>();
			trainingUI.cs_training_result_0x10F(data.id, 0, true);
		}
	}

	void _stopDispatch(bool bOK, object arg)
	{
		if(bOK)
		{
			TrainingUI trainingUI = UIManager.getUI<TrainingUI>();
			trainingUI.ImmediatelyComplateDispatch(dispatch_data, true);
		}
	}
}
