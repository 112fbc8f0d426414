/*
 * Only holds inspector-assigned references: open and close animation objects, two-slot arrays of
 * buttons and labels, three single buttons and a background object. It defines no behaviour.
 */
using UnityEngine;

public class DisassemblyMessageBox_Ctrl : MonoBehaviour {
	public GameObject m_objOpenAnim = null;
	public GameObject m_objCloseAnim = null;
	public UIButton[] m_btnClose = new UIButton[2]; 
	public UILabel[] m_lbFirstDesc = new UILabel[2];
	public UILabel[] m_lbSecondDesc = new UILabel[2];

	public UIButton m_btnFullScrenn;
	public UIButton m_btnOpenSure;
	public UIButton m_btnOpenCannel;

	public GameObject m_objBGBlack = null;
}
