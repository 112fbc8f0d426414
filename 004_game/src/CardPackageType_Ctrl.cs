/*
 * Drives one tile in the card-pack list, which is either a real pack or the ticket entry. Init
 * reads the pack and shows a held-ticket count or a countdown, and Update keeps that countdown
 * current each frame. Clicks and advertisement recycling go through static delegates set by the
 * owning screen, so they are shared by all tiles and must be set before use.
 */
using UnityEngine;
using System;

public class CardPackageType_Ctrl : MonoBehaviour
{
    // ---------------------- 将广告传入对象池的委托 ----------------------
    public delegate void MoveAdsToPoolDel(GameObject obj, bool isMoveToBooth, int index, bool isEnd);
    public delegate void OpenPlaneDel(ushort id, TypeState _typeState);
    // ---------------------- 参数部分 ----------------------
    public int                              m_id;
    public Database.CardPackage             m_package;
    /// <summary>
    /// Resized in Init from the pack's advertisement list.
    /// </summary>
    public string[]                         advertisement_names = new string[1];    // 广告资源名
    public GameObject[]                     advertisement_objects;  // 广告资源所在对象
    public UITexture                        m_texIcon;
    public static MoveAdsToPoolDel          delegateMoveAds;        // 回收单元格
    // -----------------------------------
    public GameObject                       m_objTime;              // 时间字体组
    public UILabel                          m_lbTime;               // 剩余时间
    private uint                            m_remainTime;           // 剩余时间
    public UILabel                          m_lbHaveTicket;         // 拥有卡牌包含的ticket数量
    public GameObject                       m_objHaveTicket;        // 拥有卡牌包包含的ticket数量
    public enum TypeState
    {
        kCardPackge = 0,
        kTicket     = 1,               // TypeState的状态
        kNormal     = kCardPackge,
    }
    public TypeState                        m_typeState;
    public static OpenPlaneDel              delegateOP = null;

    // 初始化卡牌包里的内容
    public void Init(UInt16 _id, UnityEngine.Texture texIcon)
    {
        m_id = _id;
        m_typeState = TypeState.kCardPackge;
        m_package = Global.character_.GetCardPackage(_id);
        // Only cost types 7 and 8 show the ticket count, which is the number of all tickets held,
        // through text 801.
        if (m_package.template.costType != 7 && m_package.template.costType != 8)
        {
            m_lbHaveTicket.gameObject.SetActive(false);
            m_objHaveTicket.SetActive(false);
        }
        else
        {
            m_objHaveTicket.SetActive(true);
            m_lbHaveTicket.gameObject.SetActive(true);
            m_lbHaveTicket.text = Global.formatText(801, Global.character_.card_package_tickets.Count.ToString());
        }
        // The objects array is reallocated only when the pack has advertisements; otherwise it
        // keeps its earlier contents.
        advertisement_names = new string[m_package.template.m_card_package_adss.Count];
        if (advertisement_names.Length > 0)
        {
            advertisement_objects = new GameObject[advertisement_names.Length];
        }
        if (m_texIcon != null)
        {
            m_texIcon.mainTexture = texIcon;
        }
        //配置在模板表里  1表示特殊类型的活动
        if (m_package.template.is_newbie == 1)
        {
            //永久的横幅活动  end_time等于0
            if (m_package.db_end_time == 0)
            {
                // For newbie packs, a zero db_end_time hides the timer. A set end time fills the
                // timer only while the current time lies between start_time and end_time.
                m_objTime.SetActive(false);
            }
            else if (TimeUtil.Now >= m_package.start_time && TimeUtil.Now <= m_package.end_time)
            {
                updateRemainTime();
            }
        }
        else
        {
            // Other packs always get the countdown at once.
            updateRemainTime();
        }
    }

    /// <summary>
    /// 初始化ticket部分
    /// </summary>
    public void InitTicket(UnityEngine.Texture tempTex)
    {
        m_objTime.SetActive(false);
        m_objHaveTicket.SetActive(true);
        m_lbHaveTicket.gameObject.SetActive(true);
        m_lbHaveTicket.text = Global.formatText(801, Global.character_.card_package_tickets.Count.ToString());
        if (m_texIcon != null)
        {
            m_texIcon.mainTexture = tempTex;
        }
        // The ticket tile uses 65535 as its id with the kTicket state, so OnClick reports 65535
        // together with kTicket.
        m_id = (int)UInt16.MaxValue;
        m_typeState = TypeState.kTicket;
       
    }

    public void UpdateTicket()
    {
        m_lbHaveTicket.text = Global.formatText(801, Global.character_.card_package_tickets.Count.ToString());
    }

    /// <summary>
    /// Runs only when m_package is set, so a tile set up only by InitTicket has no countdown.
    /// </summary>
    public void Update()
    {
        if (m_package != null)
        { 
            updateRemainTime();
        }
    }

    /// <summary>
    /// 更新剩余时间
    /// </summary>
    public void updateRemainTime()
    {
        // Newbie packs count down to db_end_time and show it only when 2592000 or less remains.
        // Other packs count down to end_time and always show it. The label is text 1356 followed
        // by the remaining time in a single unit.
        if (m_package.template.is_newbie == 1)
        {
            //显示横幅的倒计时
            m_remainTime = m_package.db_end_time - TimeUtil.Now;
            if (m_remainTime <= 2592000)
            {
                m_objTime.SetActive(true);
                m_lbTime.text = Global.getText(1356) + TimeUtil.getTimeOnlyOneUnit((int)m_remainTime);
            }
        }
        else
        {
            m_remainTime = m_package.end_time - TimeUtil.Now;
            m_objTime.SetActive(true);
            m_lbTime.text = Global.getText(1356) + TimeUtil.getTimeOnlyOneUnit((int)m_remainTime);
        }
    }

    /// <summary>
    /// 设置由卡牌包类型界面设置打开卡牌包详情界面委托
    /// </summary>
    public static void setDel(OpenPlaneDel func)
    {
        delegateOP = func;
    }

    public static void setMoveDel(MoveAdsToPoolDel func)
    {
        delegateMoveAds = func;
    }

    public void OnClick()
    {
        // Calls the static delegate set through setDel, passing this tile's id and state.
        delegateOP((UInt16)m_id, m_typeState);
    }

    /// <summary>
    /// Hands each non-null advertisement object to the pool delegate with its index. isEnd is true
    /// only for the last array slot, so if that slot is null no call carries isEnd.
    /// </summary>
    public void activeAdvertisements(bool isactive)
    {
        for (int i = 0; i < advertisement_objects.Length; i++)
        {
            if (delegateMoveAds != null && advertisement_objects[i] != null)
            {
                if (i != advertisement_objects.Length - 1)
                {
                    delegateMoveAds(advertisement_objects[i], isactive, i, false);
                }
                else
                {
                    delegateMoveAds(advertisement_objects[i], isactive, i, true);
                }
            }
        }
    }


    /// <summary>
    /// Destroys each advertisement object immediately.
    /// </summary>
    public void DestroyMyself()
    {
        foreach (var item in advertisement_objects)
        {
            DestroyImmediate(item);
        }
    }

}
