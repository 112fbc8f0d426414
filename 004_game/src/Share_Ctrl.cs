/*
 * Drives a share panel that sends a screenshot with the character's name and level to a social
 * platform through PluginsCtl. Init picks which platform buttons are visible, and OpenShareBox
 * shows and animates the panel. Each button handler passes a platform value and a share kind to
 * ScreenShotToShare: 0 for the plain buttons, 1 for the player-info ones and 2 for the 3D-mode
 * flow. The 3D-mode handlers hide the panel and share one second later through Share3DMode. The
 * close callback, the pending capture type and the share kind sent by FinishAchievement are
 * static, so every instance shares them.
 */
using UnityEngine;
using game.net.data.CtoS;

public class Share_Ctrl : BaseItem 
{
    public GameObject m_objWeiBo;
    public GameObject m_objWeiXin;
    public GameObject m_objWeiXinFriends;
    public GameObject m_objFaceBook;
    public GameObject m_objShareBox;
    public TweenResetPlay m_trp;
    /// <summary>
    /// Read by FinishAchievement as the achievement type; Share3DMode sets it to k3DMode.
    /// </summary>
    public static ShareType m_shareType;
    public enum ShareType
    {
        kOneFiveStarCard = 1,
        kTwoGetBonusFiveStarCard = 2,
        kThreeGetBonusFiveStarCard = 3,
        kFourGetBonusFiveStarCard = 4,
        kFiveGetBonusFiveStarCard = 5,
        k3DMode = 6,

    }
    public enum CaptureType
    {
        kUnknow = 1,
        kWeiXin = 2,
        kWeiXinFreinds = 3,
        kWeiBo = 4,
        kFaceBook = 5,
    }
    /// <summary>
    /// Platform chosen by a 3D-mode handler and read when Share3DMode runs; it is reset to kUnknow
    /// after each dispatch.
    /// </summary>
    public static CaptureType tempCaptureType = CaptureType.kUnknow;

    public delegate void delColse();

    public static delColse delegateclose;
    /// <summary>
    /// Replaces the static close callback, so the last caller's function is the one used by all
    /// instances.
    /// </summary>
    public void SetDel(delColse func)
    {
        delegateclose = func;
    }



	// Use this for initialization
	public void Init () 
    {
        // When isMelvofen is true, only the FaceBook button (if assigned) is shown; otherwise the
        // WeiBo and WeiXinFriends buttons are shown. The WeiXin button is hidden either way.
        if (PluginsCtl.isMelvofen())
        {
            m_objWeiBo.SetActive(false);
            m_objWeiXin.SetActive(false);
            m_objWeiXinFriends.SetActive(false);

            if (m_objFaceBook != null)
            {
                m_objFaceBook.SetActive(true);
            }
        }
        else
        {
            m_objWeiBo.SetActive(true);
            m_objWeiXin.SetActive(false);
            m_objWeiXinFriends.SetActive(true);

            if (m_objFaceBook != null)
            {
                m_objFaceBook.SetActive(false);
            }
        }
	}

    public void OpenShareBox()
    {
        Init();
        m_objShareBox.SetActive(true);
        if (m_trp != null )
        {
            m_trp.ResetAndPlayForward();
        }
    }
    public void ShareToWeiBo()
    {
        PluginsCtl.sendgatrack("share", "weibo", name);
        ScreenShotToShare((int)PluginsCtl.claw_social_platform.SINA, 0);
    }
    public void ShareToWeiXin()
    {

    }

    public void ShareToWeiXinFriends()
    {
        PluginsCtl.sendgatrack("share", "weixin", name);
        ScreenShotToShare((int)PluginsCtl.claw_social_platform.WEIXIN, 0);

    }
    
    public void ShareToFaceBook()
    {
        PluginsCtl.sendgatrack("share", "facebook", name);
        ScreenShotToShare((int)PluginsCtl.claw_social_platform.FACEBOOK, 0);
    }

    public void playerInfoShareToFaceBook()
    {
        ScreenShotToShare((int)PluginsCtl.claw_social_platform.FACEBOOK, 1);
    }
    public void playerInfoShareToWeiXinFriends()
    {
        ScreenShotToShare((int)PluginsCtl.claw_social_platform.WEIXIN, 1);
    }
    public void playerInfoShareToWeiBo()
    {
        ScreenShotToShare((int)PluginsCtl.claw_social_platform.SINA, 1);
    }

    /// <summary>
    /// Shares the file at PluginsCtl's capture path, passing the character name, the level as a
    /// string, an empty string and Global's update url and scheme.
    /// </summary>
    public void ScreenShotToShare(int platform_type, int share_type)
    {
        PluginsCtl.screenShotToShare(PluginsCtl.GetCaptureScreenshotFilePath(), Global.character_.name,
            "" + Global.character_.level, string.Empty, Global.updateurl, Global.updatescheme, 
            platform_type, share_type);
    }

    public void Share3dModeToWeiXinFriends()
    {
        m_objShareBox.SetActive(false);
        PluginsCtl.CaptureScreenshot();
        // Invoke finds Share3DMode by its name, so renaming that method breaks this call; the
        // one-second delay also lets the next line set tempCaptureType before Share3DMode runs.
        Invoke("Share3DMode",1f);
        tempCaptureType = CaptureType.kWeiXinFreinds;
    }
    public void Share3dModeToWeiXin()
    {
        m_objShareBox.SetActive(false);
        PluginsCtl.CaptureScreenshot();
        Invoke("Share3DMode",1f);
        tempCaptureType = CaptureType.kWeiXin;
    }

    public void Share3dModeToWeibo()
    {
        m_objShareBox.SetActive(false);
        Invoke("Share3DMode", 1f);
        tempCaptureType = CaptureType.kWeiBo;
    }

    public void Share3dModeToFacebook()
    {
        m_objShareBox.SetActive(false);
        Invoke("Share3DMode", 1f);
        tempCaptureType = CaptureType.kFaceBook;
    }

    public void Share3DMode()
    {
        PluginsCtl.CaptureScreenshot();
        m_shareType = ShareType.k3DMode;

        // kWeiXin and kWeiXinFreinds both share to the WEIXIN platform; kUnknow matches no case,
        // so nothing is shared.
        switch(tempCaptureType)
        {
            case CaptureType.kWeiXin:
                ScreenShotToShare((int)PluginsCtl.claw_social_platform.WEIXIN, 2);
                break;
            case CaptureType.kWeiXinFreinds:
                ScreenShotToShare((int)PluginsCtl.claw_social_platform.WEIXIN, 2);
                break;
            case CaptureType.kWeiBo:
                ScreenShotToShare((int)PluginsCtl.claw_social_platform.SINA, 2);
                break;
            case CaptureType.kFaceBook:
                ScreenShotToShare((int)PluginsCtl.claw_social_platform.FACEBOOK, 2);
                break;
        }
        
        tempCaptureType = CaptureType.kUnknow;
    }
    public void CloseShareBox()
    {
        m_objShareBox.SetActive(false);

        // With no callback set, closing only hides the panel.
        if (delegateclose != null)
        {
            delegateclose();
        }
    }
	/// <summary>
	/// Sends m_shareType to the server as message 0x236, using whatever value was last set, for
	/// example k3DMode (6) after a 3D-mode share.
	/// </summary>
	public static void FinishAchievement()
    {
        CSShareToFinishAchievement_0x236 cs = new CSShareToFinishAchievement_0x236();
        cs.type = (uint)m_shareType;
        Global.m_client.Send((ushort)0x236, cs);
        Debug.Log("FinishAchievement()======");
    }

    /// <summary>
    /// Runs the close callback without touching the panel, since this static method has no
    /// instance.
    /// </summary>
    public static void ThreeDModeShareDone()
    {
        if (delegateclose != null)
        {
            delegateclose();
        }
    }
}
