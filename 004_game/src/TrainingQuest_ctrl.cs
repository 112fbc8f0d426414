/*
 * List row for one training seat that shows the name, level, card count, time, stars and drops.
 * EnterQuest hands the stored seat to the callback given to Init.
 */
using UnityEngine;
using Database;

public class TrainingQuest_ctrl : MonoBehaviour
{
	public TrainingSeat data;
	
	public UISprite sprType;
	public UILabel lblName;
	public UILabel lblLevel;
	public UILabel lblCardCount;
	public UILabel lblTime;
	public UILabel lblStars;
	
	public TreasureItem_ctrl[] dropCtrls;
	
	public GameObject objNormal;
	public GameObject objNone;
	
	BaseAsset.VoidDelegateFuncParam OnEnterQuest;
	public void Init (TrainingSeat d, BaseUI ui, BaseAsset.VoidDelegateFuncParam onEnterQuest)
    {
		data = d;
		OnEnterQuest = onEnterQuest;
		sprType.spriteName = data.category.icon;
		lblName.text = data.template.name;
		lblLevel.text = data.template.level.ToString ();
		lblCardCount.text = data.template.card_count.ToString ();
		lblTime.text = TimeUtil.getFormatTime ((int)data.template.require_time);
		lblStars.text = string.Empty;
		
		for (int i=0; i<data.template.star; i++)
		{
			lblStars.text += "star";
		}
		
		// All four drop slots are hidden first, so a reused row shows only this seat's chests with
		// ids 1 to 4, each in slot id minus 1.
		for (int i=0; i<4; i++)
		{
			dropCtrls [i].gameObject.SetActive (false);
		}
		
		for(int i=0; i<d.chests.Count; i++)
		{
			Treasure tmp = d.chests[i];
			
			if (tmp.id <= 0 || tmp.id > 4)
			{
				continue;
			}

			uint index = tmp.id - 1;
			dropCtrls[index].Init (ui, tmp);
		}
    }
	
	public void EnterQuest ()
	{
		if(OnEnterQuest != null)
		{
			OnEnterQuest(data);
		}
	}
}
