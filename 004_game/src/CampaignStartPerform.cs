/*
 * Shows the campaign start banner with the campaign's name and description, keeping the campaign
 * and two callbacks. `Hide` deactivates the banner and then runs `returnFunc` before
 * `teachingFunc`, skipping either one when it is null.
 */
using UnityEngine;

public class CampaignStartPerform : MonoBehaviour {

	public UILabel lblName;
    public UILabel lblDesc;
    public UILabel lblDesc2;
    private BaseAsset.VoidDelegateFunc returnFunc;
    private BaseAsset.VoidDelegateFunc teachingFunc;
    public Database.Campaign teachingCampaign;

    public void Init(Database.Campaign d, BaseAsset.VoidDelegateFunc func, BaseAsset.VoidDelegateFunc func2)
    {
		teachingCampaign = d;
        returnFunc = func;
        teachingFunc = func2;
        gameObject.SetActive(true);
		lblName.text = d.template.name;
        // Both description labels receive the same template text.
        lblDesc2.text = lblDesc.text = d.template.desc;

        TweenResetPlay trp = GetComponent<TweenResetPlay>();
        if (trp != null)
        {
            trp.ResetAndPlayForward();
        }
	}

	public void Hide(){
        gameObject.SetActive(false);

        if (returnFunc != null)
        {
            returnFunc();
        }
        if (teachingFunc != null)
        {
            teachingFunc();
        }
	}
}
