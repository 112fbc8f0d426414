/*
 * Scene controller for GetCardGlanceUI: Init stores the UI as both baseui and m_getCardGlanceUI,
 * GotoMain forwards to it, and ShowOnFinish enables the touch object.
 */
using UnityEngine;

public class GetCardGlance_Ctrl : Base_ctrl
{
	public GetCardGlanceUI m_getCardGlanceUI;

    public GameObject m_objTouch;
	public void Init(GetCardGlanceUI _getCardGlanceUI)
	{
		baseui = m_getCardGlanceUI = _getCardGlanceUI;
	}

    [ContextMenu("justTest")]
    public void justTest()
    {
        ToggleButton tb = this.gameObject.GetComponentInChildren<ToggleButton>();
        Debug.Log(tb.name);
    }

    public void GotoMain()
    {
        m_getCardGlanceUI.GotoMain();
    }

    public void ShowOnFinish()
    {
        m_objTouch.SetActive(true);
    }
}
