/*
 * Loading goes straight through Reloading to the shared load-screen path, and Show reveals the
 * team-leader screen with Visible2.
 */
using UnityEngine;
using game.net.data.StoC;
using game.net.data.CtoS;
//-----------------------------------------------------------
// 选择队长
public class SelectLeaderUI : BaseUI
{
	public SelectLeader_Ctrl m_selectLeaderCtrl;
	
	public void MyLoading()
	{
		Reloading();
	}
	
	public override void Reloading()
	{
		VisibleLoadScreenAndLoading();
	}
	
	protected override void Show()
	{
		Visible2();
	}
	
	public void Sure()
	{
	}
}
