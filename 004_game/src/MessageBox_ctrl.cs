/*
 * A shared modal message box: set() stores the box type, the text and a static callback, then fits
 * line spacing and alignment to how many rows the text fills. ShowSelf() then chooses the buttons,
 * plays the open tween and a sound. Sure() and Cancel() close the box and then call the stored
 * callback with true or false and the stored argument. Close plays the other tween and hides the
 * box 0.45 s later in real time. Custom button labels from setButtonLabel apply to the next
 * ShowSelf() only.
 */
using UnityEngine;
using Database;
using game.net.data;
using game.net.data.CtoS;
using game.net.data.StoC;


[AddComponentMenu("Ctrl/MessageBox")]
public class MessageBox_ctrl : Base_ctrl
{
	public enum InfoType
	{
		kInform,	//通知
		kChoice,	//选择
		kRecharge,	//充值
	}

    public delegate void delBtnSure(bool bOK,object arg);

    /// <summary>
    /// The callback is static, so it is shared by every box, and the last set() call wins. It is
    /// not cleared after it runs; a later set() with no callback sets it back to null.
    /// </summary>
    public static delBtnSure DelBS = null;

    static object DelBS_arg;
    public static void setDel(delBtnSure func, object arg)
    {
        DelBS = func;
        DelBS_arg = arg;
    }

    public InfoType m_infoType;
	public UILabel m_lbMainContent;
    public GameObject objCancel;
    public GameObject objOK;
    public GameObject objOKOnly;
    public UILabel lblCancel;
    public UILabel lblOK;
    public UILabel lblOKOnly;

    string strCancel = string.Empty;
    string strOK=string.Empty;
    string strOKOnly=string.Empty;

    public int m_playForwardIndex;
    /// <summary>
    /// The closing animation is also started with ResetAndPlayForward, using this tween index
    /// instead of m_playForwardIndex.
    /// </summary>
    public int m_playReverseIndex = 1;
    public bool m_isOpen;
    public TweenResetPlay m_tweenResetPlay;
    public void CloseAllButton()
    {
        objCancel.SetActive(false);
        objOK.SetActive(false);
        objOKOnly.SetActive(false);
    }

    public void playAnimateForward()
    {
        if (m_tweenResetPlay != null)
        {
            m_tweenResetPlay.ResetAndPlayForward(m_playForwardIndex);
        }
    }

    public void playAnimateReverse()
    {
        if (m_tweenResetPlay != null)
            m_tweenResetPlay.ResetAndPlayForward(m_playReverseIndex);
    }

    /// <summary>
    /// m_isOpen is cleared before the delayed Hide fires, so that Hide really hides the box.
    /// </summary>
    void Close()
    {
        m_isOpen = false;
        playAnimateReverse();
        InvokeRealTime("Hide", 0.45f);
    }

    /// <summary>
    /// If the box was opened again before the 0.45 s delayed Hide fires, m_isOpen is true again and
    /// this call leaves it visible.
    /// </summary>
    public override void Hide()
    {
        if (!m_isOpen) 
        {
            base.Hide();
        }
    }

    /// <summary>
    /// Close runs before the callback. If the callback opens a new box through set(), m_isOpen
    /// becomes true again and the pending Hide does nothing.
    /// </summary>
    public void Sure() 
    {
        Close();
        if (DelBS != null)
        {
            DelBS(true,DelBS_arg);
        }
		Global.PlaySystemSound("general", "sure");
    }

    public void Cancel()
    {
        Close();
        if (DelBS != null)
        {
            DelBS(false,DelBS_arg);
        }
		Global.PlaySystemSound("general", "cancel");
    }

	public void ShowSelf()
	{
        Visible();

        m_tweenResetPlay.Init();

        CloseAllButton();
        // An empty stored label falls back to the default text, and each stored label is cleared
        // once used, so a custom label lasts for one showing only.
        lblOK.text = strOK.Length > 0 ? strOK : Global.getText(1067);
        strOK = string.Empty;
        lblCancel.text = strCancel.Length > 0 ? strCancel : Global.getText(1068);
        strCancel = string.Empty;

        lblOKOnly.text = strOKOnly.Length > 0 ? strOKOnly : Global.getText(1069);
        strOKOnly = string.Empty;
        switch(m_infoType)
		{
		case InfoType.kInform:
            objOKOnly.SetActive(true);
			break;
		case InfoType.kChoice:
            objOK.SetActive(true);
            objCancel.SetActive(true);
			break;
        case InfoType.kRecharge:
            objOK.SetActive(true);
            // kRecharge replaces the OK label with text 20, even when a custom OK label was set.
            lblOK.text = Global.getText(20);
            objCancel.SetActive(true);
            break;
		}
        m_isOpen = true;
        playAnimateForward();
		Global.PlaySystemSound("general", "show_message");
	}

    public void setButtonLabel(string _strOK, string _strCancel, string _strOKOnly)
    {
		strOK = _strOK;
        strCancel = _strCancel;
        strOKOnly = _strOKOnly;
    }
    public void set(InfoType _infotype, string _mainContent)
    {
        set(_infotype, _mainContent, null, null);
    }
    public void set(InfoType _infotype, string _mainContent, MessageBox_ctrl.delBtnSure func)
    {
        set(_infotype, _mainContent, func, null);

    }
    public void set(InfoType _infotype, string _mainContent,delBtnSure func,object arg)
    {
        CancelInvoke();
        // Spacing is set to zero before the text is measured, so the row count below divides by
        // font size alone.
        m_lbMainContent.spacingY = 0;
        m_infoType = _infotype;
        m_lbMainContent.text = _mainContent;
        // For example, a printed height of 96 with font size 24 gives 4 rows: left-aligned,
        // spacing 14. A height of 24 gives 1 row: centered.
        float row = (m_lbMainContent.printedSize.y) / (m_lbMainContent.spacingY+m_lbMainContent.fontSize);
        m_lbMainContent.alignment = (row > 1.5) ? NGUIText.Alignment.Left : NGUIText.Alignment.Center;

        // The more rows the text fills, the tighter the line spacing: 14, then 8, then 3, then 0
        // from 7.5 rows up.
        if (row < 5.5)
            m_lbMainContent.spacingY = 14;
        else if (row < 6.5)
            m_lbMainContent.spacingY = 8;
        else if (row<7.5)
            m_lbMainContent.spacingY =3;
        else
            m_lbMainContent.spacingY = 0;

        // Passing a null func clears any earlier callback.
        setDel(func, arg);

        ShowSelf();
    }
}
