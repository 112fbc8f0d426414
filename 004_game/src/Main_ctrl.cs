/*
 * Runs the main screen: mail and seven-target badges, the seven-target countdown, the chat panel
 * toggle, and a poster carousel with page dots. `MakeSlides` reconciles the slide objects with a
 * poster dictionary, then sizes and colours the dots. `Update` keeps the dot highlight in step
 * with the carousel's centred child and the chat-hint tween in step with unread chats.
 * `SwitchChat` registers the chat packet handler while the panel is open and sets
 * `Base_ctrl.bModal`, and it clears both on close.
 */
using UnityEngine;
using Database;
using System.Collections.Generic;
using game.net.data.CtoS;
using game.net.data.StoC;

[AddComponentMenu("Ctrl/Main")]
public class Main_ctrl : Base_ctrl
{
    public MainButton_ctrl btnMail;
    public MainButton_ctrl btnSevenTarget;
    public UILabel lblSevenTargetTime;
    public TweenResetPlay trpChatPlay;
    public Chat_ctrl chat_ctrl;
    public GameObject objSlideTemp;
    public GameObject objDotTemp;
    public GameObject objPosterSlide;
    public List<PosterSlide_ctrl> slide_ctrls = new List<PosterSlide_ctrl>();
    public UICenterOnChildTeamEvent cocSlide;
    public UIWrapContent m_uiWrapContent;
    public UISprite sprDotBG;
    public UIGrid gridDot;
    public int dot_idx = 0;
    public int prevCenterIndex = 0;
    public List<UISprite> vctDots = new List<UISprite>();
    /// <summary>
    /// Highlight colour of the dot for the centred slide; all other dots are white.
    /// </summary>
    Color dot_color = new Color(1.0f, 0.19f, 0.0f, 1.0f);

    bool isChatOpen = false;

    /// <summary>
    /// Tracks whether the chat-hint tween is playing, so `Update` replays or resets it only on a
    /// change.
    /// </summary>
    bool m_bChatPlay = true;

    public void Init(BaseUI _ui)
    {
        baseui = _ui;
        btnMail.Init();

        // `Update` runs once here so badges and timers are filled before the first frame.
        Update();
    }

    /// <summary>
    /// The removal loop advances its index only when a slide is kept, because `RemoveAt` shifts the
    /// next slide into the same index. A slide is removed when its id is gone or its `start_time`
    /// changed.
    /// </summary>
    public void MakeSlides(Dictionary<uint, _poster_slide> poster_slides)
    {
        //删除
        for (int idx = 0; idx < slide_ctrls.Count; )
        {
            PosterSlide_ctrl slide_ctrl = slide_ctrls[idx];
            if (!poster_slides.ContainsKey(slide_ctrl.data.id) || poster_slides[slide_ctrl.data.id].start_time != slide_ctrl.data.start_time)
            {
                GameObject.DestroyImmediate(slide_ctrl.gameObject);
                slide_ctrls.RemoveAt(idx);
            }
            else
            {
                ++idx;
            }
        }
        //增加位置
        int count = 0;
        foreach (var item in poster_slides.Values)
        {
            bool isExist = false;
            for (int idx = 0; idx < slide_ctrls.Count; ++idx )
            {
                if (slide_ctrls[idx].data.id == item.id)
                {
                    isExist = true;
                    // Existing slides get x equal to their zero-based order. New slides are placed
                    // after `count` is incremented, so a new first slide gets x = 1.
                    slide_ctrls[idx].transform.localPosition = new Vector3(count, 0.0f, 0.0f);
                    break;
                }
            }
            ++count;
            if (isExist)
            {
                continue;
            }

            GameObject obj = Instantiate(objSlideTemp) as GameObject;
            obj.transform.parent = cocSlide.transform;
            obj.transform.localPosition = new Vector3(count, 0.0f, 0.0f);
            obj.transform.localScale = Vector3.one;
            PosterSlide_ctrl slide_ctrl = obj.GetComponent<PosterSlide_ctrl>();
            slide_ctrl.Init(baseui, item);
            slide_ctrls.Add(slide_ctrl);
        }
        //播放轮播
        if (slide_ctrls.Count == 0)
        {
            objPosterSlide.SetActive(false);
        }
        else
        {
            objPosterSlide.SetActive(true);
            // Sorting, collecting and recentering must run before `m_centerIndex` is read for the
            // dot highlight.
            m_uiWrapContent.SortBasedOnScrollMovement();
            cocSlide.CollectChild();
            cocSlide.Recenter();
            dot_idx = cocSlide.m_centerIndex;
            if (slide_ctrls.Count > 1)
            {
                sprDotBG.gameObject.SetActive(true);
                // Dots are trimmed or added to match the slide count, and the background is 16
                // units per slide; 3 slides give 48.
                if (vctDots.Count > slide_ctrls.Count)  //减少
                {
                    sprDotBG.width = 16 * slide_ctrls.Count;
                    for (int idx = slide_ctrls.Count; idx < vctDots.Count; )
                    {
                        GameObject.DestroyImmediate(vctDots[idx].gameObject);
                        vctDots.RemoveAt(idx);
                    }
                }
                else if (vctDots.Count < slide_ctrls.Count)    //增加
                {
                    sprDotBG.width = 16 * slide_ctrls.Count;
                    for (int idx = vctDots.Count; idx < slide_ctrls.Count; ++idx)
                    {
                        GameObject obj = Instantiate(objDotTemp) as GameObject;
                        obj.transform.parent = gridDot.transform;
                        obj.transform.localScale = Vector3.one;
                        vctDots.Add(obj.GetComponent<UISprite>());
                    }
                }
                for (int idx = 0; idx < vctDots.Count; ++idx)   //选中状态
                {
                    if (idx == dot_idx)
                    {
                        vctDots[idx].color = dot_color;
                    }
                    else
                    {
                        vctDots[idx].color = Color.white;
                    }
                    vctDots[idx].gameObject.SetActive(true);
                }
            }
            else
            {
                sprDotBG.gameObject.SetActive(false);
            }
        }
    }

    public void MailUI()
    {
        Global.PlaySystemSound("main", "mail");

        UIManager.getUI<MailUI>().MyLoading();
    }

    public void ChatUI()
    {
        SwitchChat();
    }

    public void SevenTarget()
    {
        UIManager.getUI<SevenTargetUI>().MyLoading();
    }

    public void Guild()
    {
        // The guild opens only from level 10; lower levels get message 1628.
        if (Global.character_.level < 10)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1628), null);
        }
        else
        {
            UIManager.getUI<GuildUI>().MyLoading();
        }
    }

    protected override void Update()
    {
        if (!CheckRefresh())
        {
            return;
        }

        btnMail.UpdateCount((int)Global.character_.mail_new_count);
        // The seven-target window lasts 30 days (2,592,000 seconds) from its start. After that,
        // the button is hidden once and the countdown stops updating.
        if (Global.character_.seven_target_start_time + 60 * 60 * 24 * 30 > TimeUtil.Now)
        {
            lblSevenTargetTime.text = TimeUtil.getFormatTime((int)Global.character_.seven_target_start_time + 60 * 60 * 24 * 30 - (int)TimeUtil.Now, true, true);
        }
        else if (btnSevenTarget.gameObject.activeSelf)
        {
            btnSevenTarget.gameObject.SetActive(false);
        }

        // The hint tween replays when chat messages arrive beyond what `chat_ctrl` has shown and
        // resets once it has caught up.
        if (chat_ctrl.chat_id < Global.chat_id && !m_bChatPlay)
        {
            trpChatPlay.ResetAndPlayForward();
            m_bChatPlay = true;
        }
        else if (chat_ctrl.chat_id == Global.chat_id && m_bChatPlay)
        {
            trpChatPlay.ResetAllTweenToBeginning();
            m_bChatPlay = false;
        }
        //刷新轮播点
        if (slide_ctrls.Count > 1 && dot_idx != cocSlide.m_centerIndex)
        {
            vctDots[dot_idx].color = Color.white;
            vctDots[cocSlide.m_centerIndex].color = dot_color;
            dot_idx = cocSlide.m_centerIndex;
        }
    }

    public void SwitchChat()
    {
        isChatOpen = !isChatOpen;
        if (isChatOpen)
        {
            chat_ctrl.Init(baseui);
            chat_ctrl.Visible();
            // Handler 0x20 is registered only while the panel is open, and input outside it is
            // held modal.
            Global.m_client.handler_set((ushort)0x20, new game.net.Handler.delegate_handler(sc_chat_0x20));
            Base_ctrl.bModal = true;
        }
        else
        {
            chat_ctrl.Hide();
            Global.m_client.handler_set((ushort)0x20, null);
            Base_ctrl.bModal = false;
        }
    }

    void sc_chat_0x20(object pktObj, object arg)
    {
        if (pktObj == null)
        {
            return;
        }
        SCChat_0x20 data = pktObj as SCChat_0x20;
        // Displays the newest entry of `Global.chats` rather than reading fields from the packet.
        chat_ctrl.AddChat(Global.chats[Global.chats.Count - 1]);
        chat_ctrl.Reposition();
    }

    public override void Visible()
    {
        base.Visible();

        btnMail.UpdateCount((int)Global.character_.mail_new_count);
        btnSevenTarget.UpdateCount((int)Global.character_.seven_target_bonus_count);
    }
}
