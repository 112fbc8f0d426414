/*
 * A settings panel. On Init it mirrors audio, voice language, frame rate, quality and
 * screen-record state into its toggles and sliders; afterwards it forwards each UI change to
 * SysOptionUI, PluginsCtl or the static SysOptionUI.SetQuality. Handlers that go through option_ui
 * do nothing until Init has stored it. The mute handlers also enable or disable the matching
 * BoxCollider and swap the foreground sprite. A debug reset path sends packet 0x87 after
 * confirmation and relogs on the reply.
 */
using UnityEngine;

using engine.support;
using DBDATA = Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class Option_ctrl : Base_ctrl
{
	/// <summary>
	/// Null until Init; every handler that uses it checks for null first.
	/// </summary>
	private SysOptionUI option_ui   = null;

	public UIToggle toggleBGM       = null;
	public UIToggle toggleSE        = null;
	public UISlider sliderBGM       = null;
	public UISlider sliderSE        = null;
	public UIToggle toggleFpsAuto   = null;
	public UIToggle toggleFps20     = null;
	public UIToggle toggleFps30     = null;
	public UIToggle toggleFps60     = null;
	public UIToggle toggleQuality0  = null;
	public UIToggle toggleQuality1  = null;

    // voice
    public UIToggle toggleVoiceChinese  = null;
    public UIToggle toggleVoiceJapanese = null;
    public UIToggle toggleVoice = null;
    public UISlider sliderVoice = null;

    private string m_strDisableSprName = "ui_share_progress4";
    private string m_strVisibleSprName = "ui_sharedi";

    public BoxCollider   m_bcBGM;
    public BoxCollider   m_bcSE;
    public BoxCollider   m_bcVoice;
    public UISprite m_sprForeBGM;
    public UISprite m_sprForeSE;
    public UISprite m_sprForeVoice;
    public GameObject m_objRecord;
    public UIToggle toggleRecordOn;
    public UIToggle toggleRecordOff; 

	public void Init(SysOptionUI _ui)
	{
		baseui = option_ui = _ui;

		// The toggles mean "on", so each one holds the inverse of its handler's Mute flag.
		toggleBGM.value = !BGMHandler.Instance.Mute;
		toggleSE.value  = !SoundEffectHandler.Instance.Mute;
        toggleVoice.value = !SoundEffectHandler.Instance.VoiceMute;
		sliderBGM.value = BGMHandler.Instance.Volume;
		sliderSE.value  = SoundEffectHandler.Instance.Volume;
        sliderVoice.value = SoundEffectHandler.Instance.VoiceVolume;

        // Both language toggles are cleared first, so at most one ends up set; with language 0,
        // neither is.
        if (toggleVoiceChinese != null) toggleVoiceChinese.value = false;
        if (toggleVoiceJapanese != null) toggleVoiceJapanese.value = false;
        
        if (Global.voice_language == 1) // None = 0, Chinese = 1, Japnese = 2
        {
            if (toggleVoiceChinese != null) toggleVoiceChinese.value = true;
        }
        else if (Global.voice_language == 2)
        {
            if (toggleVoiceJapanese != null) toggleVoiceJapanese.value = true;
        }

		// fps_auto takes precedence over fps_setting; settings 0, 1 and 2 select the 20, 30 and 60
		// toggles.
		if (SysOptionUI.fps_auto)
			toggleFpsAuto.value = true;
		else if (SysOptionUI.fps_setting == 0)
			toggleFps20.value = true;
		else if (SysOptionUI.fps_setting == 1)
			toggleFps30.value = true;
		else if (SysOptionUI.fps_setting == 2)
            toggleFps60.value = true;

        toggleQuality0.value = false;
        toggleQuality1.value = false;
        // Both quality toggles are cleared, then at most one is set to match; any other quality
        // value leaves both off.
        if (SysOptionUI.quality_setting == (int)engine.support.Quality.Mobile)
            toggleQuality0.value = true;
        else if (SysOptionUI.quality_setting ==  (int)engine.support.Quality.Good)
            toggleQuality1.value = true;

        #region record
        // The record section runs only when toggleRecordOn is assigned; a return of 0 from
        // checkRecordView selects off, and any other value selects on.
        if (toggleRecordOn != null)
        {
            toggleRecordOn.value = false;
            toggleRecordOff.value = false;
            if (PluginsCtl.checkRecordView(string.Empty) == 0) toggleRecordOff.value = true;
            else toggleRecordOn.value = true;
        }
        #endregion
	}

	public void MuteBGM()
	{
		if (option_ui != null)
		{
            // Unchecked means muted: the collider is disabled and the disabled sprite is shown,
            // while checking the toggle restores both.
            if (!toggleBGM.value)
            {
                m_bcBGM.enabled = false;
                m_sprForeBGM.spriteName = m_strDisableSprName;
            }
            else
            {
                m_bcBGM.enabled = true;
                m_sprForeBGM.spriteName = m_strVisibleSprName;
            }
			option_ui.setBGMMute(!toggleBGM.value);
		}
	}

	public void MuteSE()
	{
		if (option_ui != null)
        {
            if (!toggleSE.value)
            {
                m_bcSE.enabled = false;
                m_sprForeSE.spriteName = m_strDisableSprName;
            }
            else
            {
                m_bcSE.enabled = true;
                m_sprForeSE.spriteName = m_strVisibleSprName;
            }

			option_ui.setSEMute(!toggleSE.value);
		}
	}

	public void MuteVoice()
	{
		if (option_ui != null)
        {
            if (!toggleVoice.value)
            {
                m_bcVoice.enabled = false;
                m_sprForeVoice.spriteName = m_strDisableSprName;
            }
            else
            {
                m_bcVoice.enabled = true;
                m_sprForeVoice.spriteName = m_strVisibleSprName;
            }

            option_ui.setVoiceMute(!toggleVoice.value);
		}
	}

	public void VolumeBGM()
	{
		if (option_ui != null)
			option_ui.setBGMVolume(sliderBGM.value);
	}

	public void VolumeSE()
	{
		if (option_ui != null)
			option_ui.setSEVolume(sliderSE.value);
	}

	public void VolumeVoice()
	{
		if (option_ui != null)
			option_ui.setVoiceVolume(sliderVoice.value);
	}

    public void VoiceChinese()
    {
        if (option_ui != null && toggleVoiceChinese != null)
        {
            // Only a toggle turning on sends a language; turning off sends nothing.
            if (toggleVoiceChinese.value == true)
            {
                option_ui.setVoiceLanguage(1);
            }
        }
    }
    public void VoiceJapanese()
    {
        if (option_ui != null && toggleVoiceJapanese != null)
        {
            if (toggleVoiceJapanese.value == true)
            {
                option_ui.setVoiceLanguage(2);
            }
        }
    }

	public void FpsAuto()
	{
		if (option_ui != null)
			option_ui.SetFpsAuto(toggleFpsAuto.value);
	}

	public void Fps20()
	{
		if (option_ui != null)
		{
			// A fixed rate first turns auto off and then sets limit index 0; Fps30 and Fps60 do
			// the same with 1 and 2.
			if (toggleFps20.value)
			{
				option_ui.SetFpsAuto(false);
				option_ui.SetFrameLimit(0);
			}
		}
	}

	public void Fps30()
	{
		if (option_ui != null)
		{
			if (toggleFps30.value)
			{
				option_ui.SetFpsAuto(false);
				option_ui.SetFrameLimit(1);
			}
		}
	}

	public void Fps60()
	{
		if (option_ui != null)
		{
			if (toggleFps60.value)
			{
				option_ui.SetFpsAuto(false);
				option_ui.SetFrameLimit(2);
			}
		}
	}

    public void Quality0()
    {
        // Quality is set through a static call and does not need option_ui.
        if (toggleQuality0.value)
            SysOptionUI.SetQuality((int)engine.support.Quality.Mobile);
    }

    public void Quality1()
    {
        if (toggleQuality1.value)
            SysOptionUI.SetQuality((int)engine.support.Quality.Good);
    }


    public void RecordOn()
    {
        // Only a toggle turning on acts: on shows the record view, and RecordOff hides it.
        if (toggleRecordOn.value == true)
        {
            PluginsCtl.showRecordView(string.Empty);
        }
    }

    public void RecordOff()
    {
        if (toggleRecordOff.value == true)
        {
            PluginsCtl.hideRecordView(string.Empty);
        }
    }

	public void Return()
	{
		if (option_ui != null)
			option_ui.ReturnMainShow();
	}

    public void ResetCJ()
    {
        // Shows a confirm box; _ResetCJ receives the choice and sends the debug reset only on OK.
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, "Are u sure Reset CJ?", _ResetCJ);
    }

    private void _ResetCJ(bool bOK, System.Object arg)
    {
        if (bOK)
        {
            CSDebugAllReset_0x87 pkt = new CSDebugAllReset_0x87();
            Global.m_client.Send<CSDebugAllReset_0x87>(0x87, pkt, sc_debugallreset_0x87);
        }
    }

    private void sc_debugallreset_0x87(System.Object pktObj, System.Object arg)
    {
        // Any non-null reply triggers a relogin through LoginUI, after which this panel hides.
        if (pktObj == null) return;
        SCDebugAllReset_0x87 data = (SCDebugAllReset_0x87)pktObj;
        Relogin();
    }

    public void Relogin()
    {
        UIManager.getUI<LoginUI>().Relogin();
        Hide();
    }
}
