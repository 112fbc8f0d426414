/*
 * Fills the profile screenshot card with the player's level, id, name and displayed card portrait.
 * It then counts the collectible card templates locally and asks the server, through packet 0x119,
 * for the owned card count and collection points. The reply handler combines both into an
 * owned/max label and a floored percentage. StartOrOverScreenshot shows or hides the return and
 * share buttons together.
 */
using UnityEngine;
using System.Collections.Generic;

using engine.support;
using DBDATA = Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class OptionScreenshot_Ctrl : MonoBehaviour
{
    public UITexture[] m_tex = new UITexture[2];
    public UILabel m_lbLevel;
    public UILabel m_lbId;
    public UILabel m_lbPlayerName;
    public UILabel m_lbRateCollect;
    public UILabel m_lbCollectCount;
    public UILabel m_lbCollectPower;
    public SysOptionUI m_ui;
    public GameObject m_objbtnReturn;
    public GameObject m_objbtnShare;

    private int collectPower = 0;
    private int haveCardCount = 0;
    private int cardMaxCount = 0;

    private string id = "id:";

    public void Init(SysOptionUI _ui)
    {
        m_ui = _ui;
        m_lbLevel.text = "lv." + Global.character_.level.ToString();
        m_lbId.text = id + Global.character_.id.ToString();
        m_lbPlayerName.text = Global.character_.name;
        DBDATA.Card cardShow = Global.character_.cards[Global.character_.idcard_show];

        // The counters are reset on each Init, so reopening the card does not add onto earlier
        // counts.
        collectPower = 0;
        haveCardCount = 0;
        cardMaxCount = 0;

        if (cardShow != null)
        {
            // Every portrait texture gets the same image, taken from the card stored under
            // idcard_show.
            for (int i = 0; i < m_tex.Length; i++)
            {
                m_tex[i].mainTexture = m_ui.LoadTexture(cardShow.portrait);
            }
        }

        Dictionary<uint, object> tmpldict = Global.getTemplates("card_template");
        foreach (DBDATA._card_template item in tmpldict.Values)
        {
            if (item.type != 1) continue;

            if (!item.iscompeleted) continue;

            // Only completed templates of type 1 count toward the maximum, and only if their open
            // time, shifted by the server time zone, is not later than now.
            if ((long)item.open_time + TimeUtil.server_time_zone > (long)TimeUtil.Now) continue;

            cardMaxCount++;
        }

        cs_collection_enter_0x119();       
    }

    public void cs_collection_enter_0x119()
    {
        CSCollectionEnter_0x119 pkt = new CSCollectionEnter_0x119();
        Global.m_client.Send<CSCollectionEnter_0x119>(0x119, pkt, sc_collection_enter_0x119);
    }

    private void sc_collection_enter_0x119(System.Object pktObj, System.Object arg)
    {
        SCCollectionEnter_0x119 data = (SCCollectionEnter_0x119)pktObj;
 
        collectPower = (int)data.point;
        haveCardCount = (int)data.card_count;
               
        m_lbCollectCount.text = haveCardCount.ToString() + "/" + cardMaxCount.ToString();
        m_lbCollectPower.text = collectPower.ToString();
        // Example: 7 owned out of 9 gives 77.77…, which is floored to 77%.
        float rateCollect = ((float)haveCardCount / (float)cardMaxCount) * 100;
        m_lbRateCollect.text = ((int)Mathf.Floor(rateCollect)).ToString() + "%";
    }

    public void StartOrOverScreenshot(bool _bool)
    {
        m_objbtnReturn.SetActive(_bool);
        m_objbtnShare.SetActive(_bool);
    }
}
