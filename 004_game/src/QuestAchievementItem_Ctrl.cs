/*
 * Fills one quest achievement row. The target's first bonus is shown as an item with its amount,
 * or for treasure type 8 as a card with one "star" per template star. The finished mark comes from
 * one bit of the quest's drop_got mask.
 */
using UnityEngine;

public class QuestAchievementItem_Ctrl : MonoBehaviour {

	public Database.Treasure data;	//附带的奖励
	public UILabel lblTitle;	//成就标题
	public UILabel lblCount;	//成就条件
	public UILabel lblStars;	//星星数
	public UITexture texItem;	//奖励贴图
	public UITexture texCard;	//卡牌贴图
	public UISprite sprFinished;	//是否完成成就
	public GameObject objItem;
	public GameObject objCard;
	
	public Database._quest_target m_questTarget;


	public void Init(BaseUI ui, Database._quest_target _quest_target,Database.Quest q, int index)
	{
		this.lblTitle.text = _quest_target.desc;
		this.m_questTarget = _quest_target;
		// With no bonus, the item and card objects keep whatever active state they had.
		if(m_questTarget.m_quest_target_bonuss.Count != 0)
		{
			Database._quest_target_bonus _quest_target_bonus = m_questTarget.m_quest_target_bonuss[0];
			Database.Treasure _treasureBonus = new Database.Treasure(_quest_target_bonus.treasure_type, _quest_target_bonus.param0, _quest_target_bonus.param1);

			if(_quest_target_bonus.treasure_type != 8)
			{
				this.objItem.SetActive(true);
				this.objCard.SetActive(false);
				this.lblCount.text = _quest_target_bonus.param1.ToString();
				this.texItem.mainTexture = ui.LoadTexture(_treasureBonus.m_icon);
			}else
			{
				this.objItem.SetActive(false);
				this.objCard.SetActive(true);
				Database.Card tempCard = new Database.Card((uint)_quest_target_bonus.param0);

				this.lblStars.text = string.Empty;
				for(int i = 0; i < tempCard.template.star; ++i)
				{
					this.lblStars.text += "star";
				}

				this.texCard.mainTexture = ui.LoadTexture(_treasureBonus.m_icon);

			}
		}

		// index picks the bit: drop_got 5 (binary 101) with index 2 shifts to 1, so the row shows
		// as finished, while index 1 gives 0.
		int get = q.drop_got >> index;
		if((get & 1) != 0)
		{
			this.sprFinished.spriteName = "zi_ydc";
		}else
		{
			this.sprFinished.spriteName = "ui_leader3";
		}

	}

}
