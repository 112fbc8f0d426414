/*
 * Popup detail view of one training seat. Init shows the panel and its dark backdrop, wires the
 * backdrop button to OnClose, and fills the name, level, card count, time, description, stars and
 * drops. StartQuest passes the stored seat to the callback given to Init.
 */
using UnityEngine;
using Database;

public class TrainingQuestDetail_ctrl : BaseItem
{
	public GameObject objBlack;
	public UISprite sprType;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblCardCount;
	public UILabel lblTime;
	public UILabel lblStars;
	public UILabel lblDesc;
	
	public GameObject[] objCounts;
	public TreasureItem_ctrl[] dropCtrls;
	
	private TrainingSeat data;
	private BaseAsset.VoidDelegateFuncParam StartQuestFunc;
	public void Init (TrainingSeat d, BaseUI ui, BaseAsset.VoidDelegateFuncParam _startquest_func)
    {
		data = d;
		StartQuestFunc = _startquest_func;
		gameObject.SetActive (true);
		objBlack.SetActive (true);
		
		// OnClose clears this handler again, so each open leaves exactly one close action.
		EventDelegate.Set (objBlack.GetComponentInChildren<UIButton> ().onClick, OnClose);
		
		sprType.spriteName = data.category.icon;
		lblName.text = data.template.name;
		lblLevel.text = data.template.level.ToString ();
		lblCardCount.text = data.template.card_count.ToString ();
		
		// Five card markers are available; with card_count 3, markers 0 to 2 are shown.
		for (int i=0; i<5; i++)
		{
			objCounts[i].SetActive (i < data.template.card_count);
		}
		
		lblTime.text = TimeUtil.getFormatTime ((int)data.template.require_time);
		lblDesc.text = data.template.desc;
		lblStars.text = string.Empty;
		
		for (int i=0; i<data.template.star; i++)
		{
			lblStars.text += "star";
		}
		
		for (int i=0; i<4; i++)
		{
			dropCtrls [i].gameObject.SetActive (false);
		}
		
		for(int i=0; i<d.chests.Count; i++)
		{
			Treasure tmp = d.chests[i];
			
			// Only chests with ids 1 to 4 are drawn, each in slot id minus 1, so id 2 fills slot
			// 1. Slots without a chest stay hidden from the loop above.
			if (tmp.id <= 0 || tmp.id > 4)
			{
				continue;
			}

			uint index = tmp.id - 1;
			dropCtrls[index].Init (ui, tmp);
		}
    }

	public void OnClose ()
	{
		EventDelegate.Set (objBlack.GetComponentInChildren<UIButton> ().onClick, (EventDelegate.Callback)null);
		gameObject.SetActive (false);
		objBlack.SetActive (false);
	}
	
	public void StartQuest ()
	{
		if (StartQuestFunc != null)
		{
			StartQuestFunc(data);
		}
	}
}
