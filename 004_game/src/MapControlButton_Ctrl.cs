/*
 * Holds two button references for map navigation and has no behaviour of its own.
 */
using UnityEngine;

public class MapControlButton_Ctrl : MonoBehaviour {

	public UIButton m_btnGotoMain;  //返回主界面的按钮
	public UIButton m_btnGotoCheckPoint; //进入关卡界面的按钮
}
