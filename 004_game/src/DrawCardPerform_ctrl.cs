/*
 * Runs the card-draw reveal sequence, stepping through the cards held by a DrawCardPerformUI one
 * at a time. Init takes the UI's card and texture lists and resets the frames. ShowPleaseTouch
 * schedules InitCardInformation, which picks the quality frame for the current card, plays its
 * sound and schedules TouchScreen; TouchScreen plays the reveal effect and schedules
 * showCardOnFinish, which shows the touch prompt for showCardTouchScreen. New cards of template
 * type 1 get a separate panel, and its touch handler, showNewCardTouch, resumes the sequence. The
 * enabled state of m_BCSkip acts as a run flag: the timed steps return early while it is off, and
 * Skip turns it off when it jumps to a new card.
 */
using System;
using System.Collections.Generic;
using UnityStandardAssets.ImageEffects;
using UnityEngine;

public class DrawCardPerform_ctrl : Base_ctrl
{
    public GameObject m_objBG;
    public GameObject m_objShowNewCard;
    public GameObject m_objShowDiamondTouch;

    private DrawCardPerformUI perform_ui;

    /// <summary>
    /// Index in m_cardList of the card being revealed; showCardTouchScreen and Skip advance it.
    /// </summary>
    public int cardIndex = 0;
    /// <summary>
    /// Index into shows_end, showCardTouch and shows_bigCardCtrl for the current card's quality,
    /// set together with cardQuality.
    /// </summary>
    private int show_idx = 0;

    /// <summary>
    /// Index into shows_start; after InitCardInformation's star switch it holds the same value as
    /// show_idx.
    /// </summary>
    public int cardQuality;

    //抽牌出牌序列
    //因为ui2d一个系统只有一个canvas,ngui只有一个viewcamera,所以抽牌仪式map,抽牌黑边,卡牌及卡牌背后的特效,跳过按钮,格子都是NGUI
    public GameObject[] shows_start = new GameObject[5];//ngui中的格子
    public GameObject[] shows_end = new GameObject[8];    //ngui中的特效

    //抽牌大卡牌
    public DrawCard_card_ctrl[] shows_bigCardCtrl = new DrawCard_card_ctrl[5];

    //点击屏幕出下一张牌
    public GameObject[] showCardTouch = new GameObject[3];

    //跳过按钮
    public BoxCollider m_BCSkip;

    //存储抽到的卡
    private List<Database.Card> m_cardList = new List<Database.Card>();
    private List<Texture> m_texList = new List<Texture>();
    private List<Texture> m_texPortrait = new List<Texture>();

    //音效是否正在进行，以便停止
    private Dictionary<string, AudioSource> m_audioSourceList = new Dictionary<string, AudioSource>();

    private bool m_isPleaseTouch = false;
    public GameObject m_objPleaseTouch;

    /// <summary>
    /// Prepares a new run. It cancels any Invoke left pending on this component, takes the lists
    /// from the UI, resets the index and prompt flag, turns the run flag back on and rewinds every
    /// frame. The lists are assigned by reference, so later Clear calls on m_texPortrait also empty
    /// the UI's portrait list.
    /// </summary>
    public void Init(DrawCardPerformUI _ui)
    {
        CancelInvoke();

        baseui = perform_ui = _ui;

        m_cardList = perform_ui.cardList;
        m_texList = perform_ui.cardTexture;
        m_texPortrait = perform_ui.cardTexturePortrait;
        cardIndex = 0;

        m_isPleaseTouch = false;

        m_BCSkip.enabled = true;

        m_objShowDiamondTouch.SetActive(true);

        //抽牌界面点击动画
        TweenResetPlay m_TweenResetPlay = m_objShowDiamondTouch.GetComponent<TweenResetPlay>();
        if (m_TweenResetPlay != null)
        {
            m_TweenResetPlay.ResetAndPlayForward();
        }

        m_objPleaseTouch.gameObject.SetActive(false);

        ResetAllCardFrame();
    }

    //点击屏幕,出牌
    public void TouchScreen()
    {
        if (!m_BCSkip.enabled)
        {
            return;
        }

        // Reveal step: hides the quality frame and restarts the matching end effect from the
        // beginning.
        shows_start[cardQuality].SetActive(false);
        shows_end[show_idx].SetActive(true);

        shows_end[show_idx].BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        shows_end[show_idx].BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);

        // The next step waits 1.5 s plus 0.1 s per template star, e.g. 1.8 s for a 3-star card.
        Invoke("showCardOnFinish", m_cardList[cardIndex].template.star * 0.1f + 1.5f);
    }

    //出牌完成,播放下一句话
    public void showCardOnFinish()
    {
        // Returns while the run flag is off, so no prompt appears over the new-card panel.
        if (!m_BCSkip.enabled)
        {
            return;
        }

        showCardTouch[show_idx].SetActive(true);
    }

    //出下一张牌
    public void showCardTouchScreen()
    {
        // Runs after a revealed card. It rewinds the current effect and hides the prompt, then
        // shows the next card, opens the new-card panel first, or goes to the glance view.
        shows_end[show_idx].BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);

        if (showCardTouch[show_idx].activeSelf)
        {
            showCardTouch[show_idx].SetActive(false);
        }

        // Not the last card. A card that is not a new type-1 card moves straight on to the next
        // card. A new type-1 card first gets the new-card panel, and cardIndex is advanced so that
        // showNewCardTouch continues with the following card.
        if (cardIndex < m_cardList.Count - 1)
        {
            shows_end[show_idx].SetActive(false);

            if (!(m_cardList[cardIndex].isNewCard() && m_cardList[cardIndex].template.type == 1))
            {
                m_objBG.SetActive(true);

                m_objShowNewCard.SetActive(false);

                cardIndex++;

                if (m_cardList.Count == 1)
                {
                    ResetAndGotoGetCardGlane();
                }
                else
                {
                    InitCardInformation();
                }
            }
            else
            {
                m_objBG.SetActive(false);
                m_objShowNewCard.SetActive(true);

                ShowNewCard_Ctrl tempShowNewCardCtrl = m_objShowNewCard.GetComponent<ShowNewCard_Ctrl>();

                tempShowNewCardCtrl.Init(m_cardList[cardIndex], m_texPortrait[cardIndex]);

                cardIndex++;

            }
        }
        else
        {
            // Last card. A single-card draw opens the new-card panel if the card qualifies; with
            // several cards the last one goes straight to the glance view.
            if(m_cardList.Count == 1)
            {
                if (!(m_cardList[0].isNewCard() && m_cardList[0].template.type == 1))
                {
                    m_objBG.SetActive(true);
                    m_objShowNewCard.SetActive(false);

                    ResetAndGotoGetCardGlane();
                }
                else
                {
                    m_objBG.SetActive(false);
                    m_objShowNewCard.SetActive(true);

                    Global.PlaySystemSound("general", "new_card");

                    ShowNewCard_Ctrl tempShowNewCardCtrl = m_objShowNewCard.GetComponent<ShowNewCard_Ctrl>();

                    tempShowNewCardCtrl.Init(m_cardList[0], m_texPortrait[0]);
                    // A new type-1 card with 5 or more stars, on either the card or its template,
                    // schedules a screenshot 2 s later.
                    if (m_cardList[0].star >= 5 || m_cardList[0].template.star >= 5)//抽取到5星截图分享
                    {
                        if ((int)m_cardList[0].template.type == 1)
                        {
                            Invoke("CaptureScreenshotNewCard", 2.0f);
                        }
                    }
                    ResetAllCardFrame();
                }
            }
            else
            {
                ResetAndGotoGetCardGlane();
            }
        }
    }

    public void CaptureScreenshotNewCard()
    {
        PluginsCtl.CaptureScreenshot();
        // Records the share type alongside the screenshot just taken.
        Share_Ctrl.m_shareType = Share_Ctrl.ShareType.kOneFiveStarCard;
    }

    /// <summary>
    /// Starts showing the card at cardIndex. An empty list goes to the glance view, and with the
    /// run flag off nothing is shown or scheduled. Otherwise TouchScreen is scheduled 2 s ahead
    /// before the frame is set up.
    /// </summary>
    public void InitCardInformation()
    {
        m_isPleaseTouch = false;

        if (m_objShowDiamondTouch.activeSelf)
        {
            m_objShowDiamondTouch.SetActive(false);
        }

        if ( m_cardList.Count == 0 )
        { 
            perform_ui.GotoGetCardGlance();
				
			return;
		}
		
		if( m_BCSkip.enabled == true )
 		{
   			Invoke("TouchScreen", 2.0f);
        }
        else
 		{
			return;
 		}

        // Maps template stars 1 to 5 to a quality slot. A star of 0 or above 5 leaves cardQuality
        // and show_idx at their previous values, so the previous card's frame is reused.
        switch (m_cardList[cardIndex].template.star)
        {
            case 0:
                break;
            case 1:
                cardQuality = show_idx = (int)Defines.CardQualityShow.White;
                break;
            case 2:
                cardQuality = show_idx = (int)Defines.CardQualityShow.Green;
                break;
            case 3:
                cardQuality = show_idx = (int)Defines.CardQualityShow.Blue;
                break;
            case 4:
                cardQuality = show_idx = (int)Defines.CardQualityShow.Purple;
                break;
            case 5:
                cardQuality = show_idx = (int)Defines.CardQualityShow.Orange;
                break;
            default:
                break;
        }

        // Cleared for each card, so Skip stops only the sounds registered from this point on, and
        // the Add calls below never meet a duplicate key.
        m_audioSourceList.Clear();
        AudioSource tempAudioSource;
        // Compares the quality values as integers: up to Blue plays the three-star sound, Purple
        // the four-star sound and anything higher the five-star sound.
        if (show_idx <= (int)Defines.CardQualityShow.Blue)
        {
            tempAudioSource = Global.PlaySystemSound("drawcard", "three_star");
            m_audioSourceList.Add("three_star", tempAudioSource);
        }
        else if (show_idx == (int)Defines.CardQualityShow.Purple)
        {
            tempAudioSource = Global.PlaySystemSound("drawcard", "four_star");
            m_audioSourceList.Add("four_star", tempAudioSource);
        }
        else
        {
            tempAudioSource = Global.PlaySystemSound("drawcard", "five_star");
            m_audioSourceList.Add("five_star", tempAudioSource);
        }

        // Template types 1, 2, 4 and 9 pass show_idx + 1 to the big card, type 7 calls Init
        // without it, and other types set up no big card.
        if ((int)m_cardList[cardIndex].template.type == 1)
        {
            DrawCard_card_ctrl tempCtrl = shows_bigCardCtrl[show_idx];

            if (tempCtrl != null)
            {
                tempCtrl.Init(m_cardList[cardIndex], m_texList[cardIndex], show_idx + 1);

                tempCtrl.starRePostionAndPlayTween();

            }
        }
        else if ((int)m_cardList[cardIndex].template.type == 2
                || (int)m_cardList[cardIndex].template.type == 4
                || (int)m_cardList[cardIndex].template.type == 9)
        {
            DrawCard_card_ctrl tempCtrl = shows_bigCardCtrl[show_idx];

            if (tempCtrl != null)
            {
                tempCtrl.Init(m_cardList[cardIndex], m_texList[cardIndex], show_idx + 1);

                tempCtrl.starRePostionAndPlayTween();

            }
        }
        else if ((int)m_cardList[cardIndex].template.type == 7)
        {
            DrawCard_card_ctrl tempCtrl = shows_bigCardCtrl[show_idx];

            if (tempCtrl != null)
            {
                tempCtrl.Init(m_cardList[cardIndex], m_texList[cardIndex]);

                tempCtrl.starRePostionAndPlayTween();

            }
        }

        // Restarts the quality frame's tweens from the beginning.
        shows_start[cardQuality].SetActive(true);
        shows_start[cardQuality].BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        shows_start[cardQuality].BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
    }

    public void Return()
    {
        perform_ui.Return();
    }

    /// <summary>
    /// Jumps past the remaining reveals. It hides the touch intro, stops the tracked sounds and
    /// cancels the three timed steps, then searches from cardIndex onward for a new type-1 card.
    /// </summary>
    public void Skip()
    {
        bool hasNewCard = false;

        if (m_objShowDiamondTouch.activeSelf)
        {
            m_objShowDiamondTouch.SetActive(false);
        }

        foreach (AudioSource tempAudioSource in m_audioSourceList.Values)
        {
            if (tempAudioSource != null)
            {
                tempAudioSource.Stop();
            }
        }

        CancelInvoke("TouchScreen");
        CancelInvoke("InitCardInformation");
        CancelInvoke("showCardOnFinish");
        // Keeps only the first match, e.g. new type-1 cards at 2 and 4 with cardIndex 1 select 2.
        for (int i = cardIndex; i < m_cardList.Count; ++i)
        {
            if (m_cardList[i].m_isNewCard == true && m_cardList[i].template.type == 1)
            {
                if (hasNewCard == true)
                    continue;
                cardIndex = i;
                hasNewCard = true;
                
            }
        }
        SkipInit();
        if (hasNewCard == true)
        {
            m_objBG.SetActive(false);
            m_objShowNewCard.SetActive(true);
            Global.PlaySystemSound("general", "new_card");
            ShowNewCard_Ctrl tempShowNewCardCtrl = m_objShowNewCard.GetComponent<ShowNewCard_Ctrl>();
            tempShowNewCardCtrl.Init(m_cardList[cardIndex], m_texPortrait[cardIndex]);
            if (m_cardList[cardIndex].star >= 5 || m_cardList[cardIndex].template.star >= 5)//抽取到5星截图分享
            {
                if ((int)m_cardList[cardIndex].template.type == 1)
                {
                    Invoke("CaptureScreenshotNewCard", 2.0f);
                }
            }
            // With several cards the index moves past the shown card so showNewCardTouch continues
            // after it. A single card keeps index 0, and showNewCardTouch then ends at the glance
            // view.
            if (m_cardList.Count > 1)
            {
                cardIndex++;
            }
            // The run flag stays off until showNewCardTouch turns it back on, so TouchScreen and
            // the other timed steps stay idle in the meantime.
            m_BCSkip.enabled = false;
        }
        else
        {
            // No new card was found, so the run ends and the portrait list shared with the UI is
            // cleared.
            cardIndex = 0;
            m_texPortrait.Clear();
            perform_ui.GotoGetCardGlance();
        }
    }

    public void showNewCardTouch()
    {

        // Closes the new-card panel and resumes. A single-card draw, or an index past the end,
        // goes to the glance view; otherwise the card at cardIndex is shown.
        m_BCSkip.enabled = true;

        m_objBG.SetActive(true);

        m_objShowNewCard.SetActive(false);

        Global.PlaySystemSound("drawcard", "touch_screen");

        if (m_cardList.Count == 1)
        {
            ResetAndGotoGetCardGlane();
        }
        else if (cardIndex < m_cardList.Count)
        {
            InitCardInformation();
        }
        else
        {
            ResetAndGotoGetCardGlane();
        }
    }

    public void SkipInit()
    {
        ResetAllCardFrame();
    }

    public void ResetAndGotoGetCardGlane()
    {
        // Hides every start frame and end effect, clears the portrait list shared with the UI,
        // then leaves for the glance view.
        for (int i = 0; i < shows_start.Length; i++)
        {
            shows_start[i].SetActive(false);
        }

        for (int i = 0; i < shows_end.Length; i++)
        {
            if (shows_end[i] != null)
            {
                shows_end[i].SetActive(false);
            }
        }

        m_texPortrait.Clear();

        perform_ui.GotoGetCardGlance();
    }

    public void ShowPleaseTouch()
    {
        // The flag makes repeated touches start the sequence only once; InitCardInformation resets
        // it.
        if(m_isPleaseTouch)
        {
            return;
        }

        //播放音效
        AudioSource tempAudioSource = Global.PlaySystemSound("drawcard", "mix_card");
        // ContainsKey keeps Add from throwing on a duplicate key.
        if (!m_audioSourceList.ContainsKey("mix_card")) 
        {
            m_audioSourceList.Add("mix_card", tempAudioSource);
        }

        m_objPleaseTouch.gameObject.SetActive(false);

        // The first card appears 2 s after the shuffle sound starts.
        Invoke("InitCardInformation", 2.0f);

        m_isPleaseTouch = true;
    }

    public void activePleaseTouch()
    {
        m_objPleaseTouch.gameObject.SetActive(true);
    }

    public void ResetAllCardFrame()
    {
        // Rewinds the tweens of each frame and effect and then hides it; null slots are skipped.
        for (int i = 0; i < shows_start.Length; i++)
        {
            if (shows_start[i] != null)
            {
                shows_start[i].BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
                shows_start[i].SetActive(false);
            }
        }

        for (int i = 0; i < shows_end.Length; i++)
        {
            if (shows_end[i] != null)
            {
                shows_end[i].BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
                shows_end[i].SetActive(false);
            }
        }
    }
}
