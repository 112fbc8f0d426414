/*
 * Displays one boss score bonus and lets the player claim it. The treasure id doubles as the score
 * threshold: Init picks the card, role-evolution card, fashion or item layout from the treasure
 * type and marks the row as claimed, not yet reached or claimable, and Bonus sends a claim for
 * this id once the event score reaches it.
 */
using UnityEngine;

public class BossBonusItem_ctrl : MonoBehaviour 
{
	public Database.Treasure data;
	public bool isgot = false;
	public UILabel lblTitle;
	public UILabel lblCount;
	public UILabel lblStars;
	public UILabel lblRoleEvoStars;
	public UITexture texItem;
	public UITexture texCard;
    public UITexture texRoleEvoCard;
	public UISprite sprFinished;
	public UISprite sprFashion = null;
	public GameObject objItem;
	public GameObject objCard;
    public GameObject objRoleEvoCard;
	
	public void Init(Database.Treasure d, bool _isgot)
	{
		data = d;
		isgot = _isgot;
		
		lblStars.gameObject.SetActive(false);
		lblCount.gameObject.SetActive(false);
		
		lblTitle.text = Global.formatText(182, data.id);
		// Type 8 is a card; a card template of type 10 uses the role-evolution frame and its own
		// star label.
		if(data.type == 8)
		{
            if (data.cardTemplate.type != 10)
            {
                objCard.SetActive(true);
                objItem.SetActive(false);
                objRoleEvoCard.SetActive(false);
                sprFashion.gameObject.SetActive(false);

                lblStars.gameObject.SetActive(true);
                lblRoleEvoStars.gameObject.SetActive(false);
                lblStars.text = string.Empty;
                // The star label repeats the text once per star, e.g. m_star 3 gives
                // "starstarstar".
                for (int i = 0; i < data.m_star; i++)
                    lblStars.text += "star";
            }
            else
            {
                objCard.SetActive(false);
                objItem.SetActive(false);
                objRoleEvoCard.SetActive(true);
                sprFashion.gameObject.SetActive(false);

                lblStars.gameObject.SetActive(false);
                lblRoleEvoStars.gameObject.SetActive(true);
                lblRoleEvoStars.text = string.Empty;
                for (int i = 0; i < data.m_star; i++)
                    lblRoleEvoStars.text += "star";
            }
		}
        else if (data.type == 63)
        {   //时装
            objCard.SetActive(true);
            objItem.SetActive(false);
            sprFashion.gameObject.SetActive(true);
        }
		else
		{
			objCard.SetActive(false);
			objItem.SetActive(true);
			
			lblCount.gameObject.SetActive(true);
			lblCount.text = data.m_count.ToString();
		}
		
		// Claimed wins over score; among unclaimed rows, an id above the current score counts as
		// not yet reached.
		if(isgot)
		{
			sprFinished.spriteName = "ui_leader8";
		}
		else if(data.id > Global.event_boss.char_data.score)
		{
			sprFinished.spriteName = "ui_leader3";
		}
		else
		{
			sprFinished.spriteName = "ui_leader4";
		}
	}

	public void Bonus()
	{
		if(data.id <= Global.event_boss.char_data.score)
		{
			// Uses data.got, not the isgot value passed to Init; the request carries a one-element
			// id list.
			if(!data.got)
			{
				System.Collections.Generic.List<uint> ids = new System.Collections.Generic.List<uint>();
				ids.Add(data.id);
				
				UIManager.getUI<BossBonusUI>().cs_eventboss_score_bonus_0x147(ids);
			}
		}
	}
}
