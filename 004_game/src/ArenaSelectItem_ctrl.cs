/*
 * One arena mode button that is either usable or marked as coming soon; Update hands the item to
 * delegateUpdate on frames where CheckRefresh passes.
 */
using UnityEngine;

public class ArenaSelectItem_ctrl : BaseItem {
	public UIButton btn;
	public SwitchWidgetColor swcColor;
	public GameObject objRed;
	public GameObject objComingSoon;
	public BaseAsset.VoidDelegateFuncParam delegateUpdate;

	protected new void Update()
	{
		if (!CheckRefresh())
			return;
		if (delegateUpdate != null) delegateUpdate(this);
	}

	public void Init(bool bEnable, BaseAsset.VoidDelegateFuncParam func)
	{
		delegateUpdate = func;
		// Disabling turns off both the button script and its collider, so the item takes no taps,
		// and swaps the widgets to the set color.
		if (bEnable == false)
		{
			btn.enabled = false;
			swcColor.SetColorToSettingColor();
			objComingSoon.SetActive(true);
			btn.collider.enabled = false;
		}
		else
		{
			btn.enabled = true;
			swcColor.SetColorToOriginColor();
			objComingSoon.SetActive(false);
			btn.collider.enabled = true;
		}
	}
}
