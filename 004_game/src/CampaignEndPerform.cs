/*
 * Shows the end-of-campaign banner with the campaign name followed by text 72 and replays its
 * tween; `Hide` closes it and reopens `MapUI` on the character's current campaign.
 */
using UnityEngine;

public class CampaignEndPerform : MonoBehaviour {

	public UILabel lblName;

	public void Init(Database.Campaign d){
		gameObject.SetActive(true);
		lblName.text = d.template.name + Global.getText(72);

        TweenResetPlay trp = GetComponent<TweenResetPlay>();
        if (trp != null)
        {
            trp.ResetAndPlayForward();
        }
	}

	public void Hide(){
		gameObject.SetActive(false);
        UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
	}
}
