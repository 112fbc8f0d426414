/*
 * Drives one awakening spec icon: Init stores the spec entry, fetches all of its level entries
 * from the card, and picks one of three panels from the entry's status. A click sends the rank,
 * entry, level list and icon texture to a selection callback, and two methods restart the icon's
 * tween effects.
 */
using UnityEngine;
using System.Collections.Generic;


public class AwakenSpec_Ctrl : MonoBehaviour
{

    /// <summary>
    /// Numbered from 1, matching the status codes 1 to 3 that Init tests directly.
    /// </summary>
    public enum AwakenSpecState
    {
        kLock = 1,
        kUnlock,
        kLevelup
    }


    public GameObject m_objLockType;
    public GameObject m_objCanActivateType;
    public GameObject m_objCanLevelType;
    public UITexture m_texSpec;
    public UILabel m_lbNeedLevelCount;
    public UILabel m_lbSpecLevel;
    public AwakenSpecState m_awakenSpecState = AwakenSpecState.kLock;
    public GameObject m_objAwakenDone;
    public TweenResetPlay m_trpLevelUp;
    public GameObject m_objLevelUpAnim;
    public TweenResetPlay m_trpLearnSpec;
    public GameObject m_objLearnSpec;
    public Database.CardAwakensData.AwakenSpecData awakenSpecData;
    public int m_rank;

    public Database.Card m_card;

    /// <summary>
    /// Starts empty and keeps its previous contents if the card has no list for the spec id.
    /// </summary>
    List<Database.CardAwakensData.AwakenSpecData> m_awakenSpecList = new List<Database.CardAwakensData.AwakenSpecData>();

    public void Init(Texture tex, Database.CardAwakensData.AwakenSpecData tempData, Database.Card card)
    {
        m_objLevelUpAnim.SetActive(false);
        m_objLearnSpec.SetActive(false);

        this.awakenSpecData = tempData;
        this.m_rank = tempData.cardAwakenRank;

        this.m_card = card;

        this.gameObject.SetActive(true);

        // The card's dictionary maps a spec id to the entries for each of its levels.
        if (m_card.cardAwakenData.m_dictAwakenSpecData.ContainsKey(tempData.card_awaken_spec_id))
        {
            m_awakenSpecList = m_card.cardAwakenData.m_dictAwakenSpecData[tempData.card_awaken_spec_id];
        }

        if (awakenSpecData.status == 1)
        {
            m_objLockType.SetActive(true);
            m_objCanActivateType.SetActive(false);
            m_objCanLevelType.SetActive(false);
            m_texSpec.mainTexture = tex;
            m_lbNeedLevelCount.text = Global.formatText(958, this.m_rank.ToString());
        }
        else if (awakenSpecData.status == 2)
        {
            m_objLockType.SetActive(false);
            m_objCanActivateType.SetActive(true);
            m_objCanLevelType.SetActive(false);
            m_texSpec.mainTexture = tex;
        }
        else if (awakenSpecData.status == 3)
        {
            m_objLockType.SetActive(false);
            m_objCanActivateType.SetActive(false);
            m_objCanLevelType.SetActive(true);
            m_texSpec.mainTexture = tex;
            m_lbSpecLevel.text = Global.formatText(1366, awakenSpecData.level, awakenSpecData.maxLevel);
            // The done marker set here is hidden again below once the level reaches its maximum.
            m_objAwakenDone.SetActive(true);
        }

        if (tempData.level >= tempData.maxLevel)
        {
            this.m_objAwakenDone.SetActive(false);
        }
    }


    /// <summary>
    /// Static, so one callback is shared by every instance, and each SetSelectedDelegate call
    /// replaces it for all of them.
    /// </summary>
    public static delSelected delegateSelect = null;

    public void SetSelectedDelegate(delSelected func) { delegateSelect = func; }
    public void OnClick()
    {

        // Without a registered callback a click does nothing.
        if (delegateSelect != null)
        {
            delegateSelect(m_rank, this.awakenSpecData, this.m_awakenSpecList, this.m_texSpec.mainTexture);
        }
    }

    public delegate void delSelected(int id, Database.CardAwakensData.AwakenSpecData tempData, List<Database.CardAwakensData.AwakenSpecData> tempDataList, Texture tex);

    public void PlayLevelUpAnim()
    {
        this.m_objLearnSpec.SetActive(true);
        this.m_trpLearnSpec.ResetAndPlayForward();
    }

    public void PlayLearnSpecAnim()
    {
        this.m_objLevelUpAnim.SetActive(true);
        this.m_trpLevelUp.ResetAndPlayForward();

    }
}
