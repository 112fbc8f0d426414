/*
 * Switches off every UIButtonOffset on this object when the button is clicked, and switches them
 * back on when the OnFinished message arrives, so the offset effect pauses in between.
 */
using UnityEngine;


public class ButtonEnableControl : MonoBehaviour {

	public UIButton m_uiButten;
	public UIButtonOffset[] m_btnOffsetList;
	// Use this for initialization
	void Start () {
		m_btnOffsetList = gameObject.GetComponents<UIButtonOffset> ();

	}

	void OnClick()
	{
		for (int i = 0; i < m_btnOffsetList.Length; i++) 
		{
			m_btnOffsetList [i].enabled = false;
		}
	}

	void OnFinished()
	{
		for (int i = 0; i < m_btnOffsetList.Length; i++) 
		{
			m_btnOffsetList [i].enabled = true;
		}
	}

}
