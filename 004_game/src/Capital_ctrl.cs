/*
 * Controls the capital screen: showing it turns bloom on only when the quality setting is 1 and
 * broadcasts UpdateRed to its children, and hiding it stops camera dragging.
 */
using UnityEngine;

public class Capital_ctrl : Base_ctrl
{
	public CapitalCamera_ctrl camera_ctrl;
	public GameObject objCampaign;
	public GameObject[] wayspots;
	public PostProcessChain bloom;

	public override void Visible()
	{
		base.Visible();

		//显示时，根据SysOptionUI中静态变量quality_setting中设置的画质参数，来确定是否开启泛光（1为开启，其他则关闭）
		if (SysOptionUI.quality_setting == 1) {
			bloom.enabled = true;
		}
		else {
			bloom.enabled = false;
		}
		//先自己获得ui上的红点标志
		UpdateRedAll ();
	}

	public override void Hide()
	{
		base.Hide();
		camera_ctrl.bMoving = false;
	}




	public void UpdateRedAll(){
		//广播红点函数
		BroadcastMessage("UpdateRed",SendMessageOptions.DontRequireReceiver);
	}



}
