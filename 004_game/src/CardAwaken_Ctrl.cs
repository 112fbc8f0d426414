using UnityEngine;
using System;
using System.Collections.Generic;
using Database;

public class CardAwaken_Ctrl : Base_ctrl
{
    public AwakenUI m_awakenUI;

    public UITexture portrait_effect_texture;

    public RankUpSelect_Ctrl m_selectCardAwakenCtrl;

    public Dictionary<uint, uint> m_dictMaterial = new Dictionary<uint, uint>();

    public List<AwakenRing_Ctrl> m_awakenRingList = new List<AwakenRing_Ctrl>();
    public List<AwakenSpec_Ctrl> m_awakenSpecList = new List<AwakenSpec_Ctrl>();

    public UILabel m_lbCurHpBoost;
    public UILabel m_lbCurAttackBoost;
    public UILabel m_lbCurDefenceBoost;
    public UILabel m_lbCurNirvanaBoost;
    public UILabel m_lbCurProtectionBoost;

    public UILabel m_lbNeedAdvanced;
    public UILabel m_lbNeedMaterial;
    public UILabel m_lbHaveMaterial;
    public UISprite[] m_sprAwakenMaterial = new UISprite[2];

    public UISprite m_sprDacheng;

    public GameObject m_objBarBottom;
    public GameObject m_objAwakenDone;

    public GameObject m_objAwakenTips;
    public UILabel m_lbTipHpBoost;
    public UILabel m_lbTipAttackBoost;
    public UILabel m_lbTipDefenceBoost;
    public UILabel m_lbTipNirvanaBoost;
    public UILabel m_lbTipProtectionBoost;
    public UILabel m_lbTipAwakenRank;

    public GameObject m_objAwakenSpecRank;
    public UITexture m_texSpecRank; 

    public UIButton m_btnReturn;
    public UIButton m_btnExchangeRole;

    public AwakenRankUpDetail_Ctrl m_awakenRankUpDetailCtrl;
    public AwakenSpecDetail_Ctrl m_awakenSpecDetailCtrl;

    public AwakenAnim_Ctrl m_awakenAnimCtrl;

    public int m_curSelectedSpecRank = 0;
    public CardAwakensData.AwakenSpecData m_curSelectedSpecData = null;
    public List<CardAwakensData.AwakenSpecData> m_curSpecDataList = null;

    public bool m_isCanReturn = true;

    public UIGrid m_boostDetailGrid;

    public void Init(AwakenUI ui)
    {
        m_awakenUI = ui;
        AwakenSpec_Ctrl.delegateSelect = ShowAwakenSpecDetail;
    }

    public void SetPortraitTexture(Texture tex)
    {
        if (tex != null)
        {
            portrait_effect_texture.mainTexture = tex;
        }
    }

    public void isShowAwakenPlane(bool tempBool)
    {
        if (tempBool)
        {
            gameObject.SetActive(true);
            m_selectCardAwakenCtrl.Hide();
        }
        else
        {
            gameObject.SetActive(false);
            m_selectCardAwakenCtrl.Visible();
        }
    }

    public void registerReturn()
    {
        EventDelegate.Add(m_selectCardAwakenCtrl.m_btnSure.onClick, SelectSure);
        EventDelegate.Add(m_btnReturn.onClick, MainViewReturn);
        EventDelegate.Add(m_btnExchangeRole.onClick, MainViewReturn);

        if (m_awakenUI.m_isBringRole == false)
        {
            EventDelegate.Set(m_selectCardAwakenCtrl.m_btnReturn.onClick, Return);
        }
        else
        {
            EventDelegate.Set(m_selectCardAwakenCtrl.m_btnReturn.onClick, SelectAwakenReturn);
        }
    }

    public void SelectSure()
    {
        awakenInfoManage(m_selectCardAwakenCtrl.m_rankUpCard);
        portrait_effect_texture.gameObject.SetActive(true);

        m_awakenUI.MyLoadingAgain(m_selectCardAwakenCtrl.m_rankUpCard);
        m_selectCardAwakenCtrl.m_dictRoleSelect.Clear();
        RoleSelectPool.Instance.Reset();
    }

    public void SelectCompleteGotoAwaken(UInt32 id, RoleSelectPlane_ctrl rp)
    {
        if (Global.character_.cards[id] != null)
        {
            m_selectCardAwakenCtrl.m_rankUpCard = Global.character_.cards[id];
        }

        awakenInfoManage(m_selectCardAwakenCtrl.m_rankUpCard);
        portrait_effect_texture.gameObject.SetActive(true);

        m_awakenUI.MyLoadingAgain(m_selectCardAwakenCtrl.m_rankUpCard);
        m_selectCardAwakenCtrl.m_dictRoleSelect.Clear();
        RoleSelectPool.Instance.Reset();
    }
    
    public void MainViewReturn()
    {
        if (m_isCanReturn == false)
        {
            return;
        }
        if ( m_awakenUI.m_isAgainLoading == m_awakenUI.m_isBringRole)
        {
            EventDelegate.Set(m_selectCardAwakenCtrl.m_btnReturn.onClick, Return);
            GotoSelectRole();
            Global.PlaySystemSound("general", "return");
        }
        else
        {
            m_awakenUI.Return();
        }
    }

    public void SelectAwakenReturn()
    {
        RoleSelectPool.Instance.Reset();
        m_selectCardAwakenCtrl.m_dictRoleSelect.Clear();
        isShowAwakenPlane(true);
    }

    public void GotoSelectRole()
    {
        if (m_isCanReturn == false)
        {
            return;
        }
        m_awakenUI.m_isChildView = true;
        m_selectCardAwakenCtrl.m_objTooltipTarget.SetActive(false);
        m_selectCardAwakenCtrl.m_objTooltipMaterial.SetActive(false);
        m_selectCardAwakenCtrl.m_objTooltipAwaken.SetActive(true);
        RoleSelectPlane_ctrl.SetSelectedDelegate(SelectCompleteGotoAwaken);
        m_awakenUI.addSelectRole();
        m_selectCardAwakenCtrl.m_isSelectRankUpRole = true;
        gameObject.SetActive(false);
        m_selectCardAwakenCtrl.gameObject.SetActive(true);
    }

    public void ShowBoostDetail(int rank)
    {
        m_objAwakenTips.SetActive(true);
        _awaken_rankup_boost boost = m_awakenUI.m_awakenCard.cardAwakenData.GetAwakenBoost(rank);
        string add_symbol = "+";
        m_lbTipHpBoost.text = add_symbol +boost.hp_boost.ToString();
        m_lbTipAttackBoost.text = add_symbol+boost.attack_boost.ToString();
        m_lbTipDefenceBoost.text = add_symbol+boost.defence_boost.ToString();
        m_lbTipNirvanaBoost.text = add_symbol+boost.nirvana_boost.ToString();
        m_lbTipProtectionBoost.text = add_symbol+boost.protection_boost.ToString();

        if (rank < 5)
        {
            m_lbTipAwakenRank.text = Global.formatText(961, rank.ToString());
        }else if ( rank == 5){
            m_lbTipAwakenRank.text = Global.getText(1033);
        }

        bool isHaveSpec = false;
        int specId =0;
        foreach (KeyValuePair<int, List<CardAwakensData.AwakenSpecData>> pair in m_awakenUI.m_awakenCard.cardAwakenData.m_dictAwakenSpecData)
        {
            if (pair.Value[0].cardAwakenRank == rank)
            {
                specId = pair.Key;
                break;
            }
        }

        if (m_awakenUI.m_awakenCard.cardAwakenData.m_dictAwakenSpecData.ContainsKey(specId))
        {
                Texture tex = m_awakenUI.LoadTexture(m_awakenUI.m_awakenCard.str_special_icon + m_awakenUI.m_awakenCard.cardAwakenData.m_dictAwakenSpecData[specId][0].m_spec.tex_icon);
                m_texSpecRank.mainTexture = tex;
                isHaveSpec = true;
        }

        m_objAwakenSpecRank.SetActive(isHaveSpec);
        if (isHaveSpec)
        {
            m_boostDetailGrid.transform.localPosition = new Vector3(236, 77f + 35f, 0);
        }
        else
        {
            m_boostDetailGrid.transform.localPosition = new Vector3(236, 81f, 0);
        }

    }

    public void ShowAwakenSpecDetail(int rank, CardAwakensData.AwakenSpecData tempData, List<CardAwakensData.AwakenSpecData> tempDataList, Texture tex)
    {
        m_curSelectedSpecRank = rank;
        m_curSelectedSpecData = tempData;
        m_curSpecDataList = tempDataList;
        m_awakenSpecDetailCtrl.Init(rank, tempData, tex, m_awakenUI, tempDataList);
        m_awakenSpecDetailCtrl.gameObject.SetActive(true);
    }

    public void CloseAwakenSpecDetail()
    {
        m_awakenSpecDetailCtrl.gameObject.SetActive(false);
        m_curSelectedSpecRank = 0;
        m_curSelectedSpecData = null;
    }

    public void StartAwakenSpecRankup()
    {
        if (m_curSelectedSpecData.status <= 1)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(958, m_curSelectedSpecData.cardAwakenRank.ToString()), null);
            return;
        }

        CardAwakensData.AwakenSpecData nextAwakenSpecData = null;

        uint curSpecId = (uint)m_curSelectedSpecData.card_awaken_spec_id;
        int level = 0;
        if (Global.character_.card_awaken_specs.ContainsKey(curSpecId))
        {
            level = Global.character_.card_awaken_specs[curSpecId].level;
        }
        else
        {
            level = 0;
        }
        if (level >= m_curSpecDataList.Count)
        {
            return;
        }
        nextAwakenSpecData = m_curSpecDataList[level];

        if (isHaveMaterialToAwakenSpec(nextAwakenSpecData))
       {
            m_awakenUI.StartSpecAwaken(m_curSelectedSpecRank);
       }
        else
       {
          BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1027), null);  
       }
    }

    public bool isHaveMaterialToAwakenSpec(CardAwakensData.AwakenSpecData nextSpecData)
    {
        if (nextSpecData == null)
        {
            return false;
        }
        foreach (KeyValuePair<uint, uint> pair in nextSpecData.dictMaterial)
        {
            if (Global.character_.awaken_materials.ContainsKey(pair.Key) == false)
            {
                return false;
            }
            if (Global.character_.awaken_materials[pair.Key].count < (Int64)(pair.Value))
            {
                return false;
            }
        }
        return true;
    }

    public void CloseBoostDetail()
    {
        m_objAwakenTips.SetActive(false);
    }

    public void Return()
    {
        if (m_isCanReturn == false)
        {
            return;
        }
        if (m_awakenUI.m_isAgainLoading == m_awakenUI.m_isBringRole)
        {
            m_awakenUI.Return();
        }
        else
        {
            GotoSelectRole();
            Global.PlaySystemSound("general", "return");
        }
    }

    public void GotoMainUI()
    {
        if (m_isCanReturn == false)
        {
            return;
        }

        if (MainUI.m_state == MainUI.State.kMainUI)
        {
            UIManager.getUI<MainUI>().MyLoading();
        }
        else if (MainUI.m_state == MainUI.State.kMapUI)
        {
            UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
        }
    }

    public int sortByRank(CardAwakensData.AwakenSpecData a, CardAwakensData.AwakenSpecData b)
    {
        return a.cardAwakenRank.CompareTo(b.cardAwakenRank);
    }

    public void awakenInfoManage(Card awakenCard)
    {
        if (awakenCard == null && m_awakenUI.m_awakenCard != null)
        {
            awakenCard = m_awakenUI.m_awakenCard;
        }
        int need_advanced = 0;
        m_dictMaterial.Clear();
        if (Global.character_.card_awakens.ContainsKey(awakenCard.template.id))
        {
            CardAwaken data = Global.character_.card_awakens[awakenCard.template.id];
            _awaken_rankup_boost boost = awakenCard.cardAwakenData.GetAwakenBoost(data.rank);
            string add_symbol = "+";
            m_lbCurHpBoost.text = add_symbol+ boost.hp_boost.ToString();
            m_lbCurAttackBoost.text = add_symbol +boost.attack_boost.ToString();
            m_lbCurDefenceBoost.text = add_symbol +boost.defence_boost.ToString();
            m_lbCurNirvanaBoost.text = add_symbol +boost.nirvana_boost.ToString();
            m_lbCurProtectionBoost.text = add_symbol +boost.protection_boost.ToString();

            for (int i = 0; i < data.rank; i++)
            {
                m_awakenRingList[i].InitRank(i + 1);
            }
            for (int i = data.rank; i < m_awakenRingList.Count;i++)
            {
                m_awakenRingList[i].InitNone();
            }

            int k = 0;
            List<CardAwakensData.AwakenSpecData> tempSortedDataList = new List<CardAwakensData.AwakenSpecData>();

            foreach (KeyValuePair<int, List<CardAwakensData.AwakenSpecData>> pair in awakenCard.cardAwakenData.m_dictAwakenSpecData)
            {
                List<CardAwakensData.AwakenSpecData> curSpecDataList = pair.Value;
                uint curSpecId = (uint)pair.Key;
                int level=0;
                if (Global.character_.card_awaken_specs.ContainsKey(curSpecId))
                {
                    level = Global.character_.card_awaken_specs[curSpecId].level;
                }
                else
                {
                    level = 1;
                }
                CardAwakensData.AwakenSpecData tempData = curSpecDataList[level-1];
                tempSortedDataList.Add(tempData);
            }
            tempSortedDataList.Sort(sortByRank);

            for (int i = 0; i < tempSortedDataList.Count; i++)
            {
                 Texture tex = m_awakenUI.LoadTexture(awakenCard.str_special_icon + tempSortedDataList[i].m_spec.tex_icon);
                if (k < 3)
                {
                    m_awakenSpecList[k].Init(tex, tempSortedDataList[i], awakenCard);
                    k++;
                }
            }
            for (; k < 3; k++)
            {
                m_awakenSpecList[k].gameObject.SetActive(false);
            }

            if (data.rank < 5)
            {
                m_objBarBottom.SetActive(true);
                m_objAwakenDone.SetActive(false);
                need_advanced = (data.rank + 1) * 2;
                if (awakenCard.star < 5)
                {
                    m_lbNeedAdvanced.text = Global.getText(1102);
                }
                else
                {
                    m_lbNeedAdvanced.text = Global.formatText(957, "+" + need_advanced.ToString());
                }
                _awaken_rankup_resource res = awakenCard.cardAwakenData.GetAwakenRes(data.rank + 1);
                if (res != null)
                {
                    m_dictMaterial[res.material_type1] = res.material_param1;
                    string icon = "awaken_icon";
                    for (int index = 0; index < m_sprAwakenMaterial.Length;index++)
                    {
                        m_sprAwakenMaterial[index].spriteName = icon + res.material_type1.ToString();
                    }
                    m_lbNeedMaterial.text = res.material_param1.ToString();

                    int character_count = 0;
                    if (Global.character_.awaken_materials.ContainsKey(res.material_type1))
                    {
                        character_count = Global.character_.awaken_materials[res.material_type1].count;
                    }
                    else character_count = 0;
                    m_lbHaveMaterial.text = character_count.ToString();
                    setMaterialAndColor(res.material_param1, character_count);
                }
                else
                {
                    for (int index = 0; index < m_sprAwakenMaterial.Length; index++)
                    {
                        m_sprAwakenMaterial[index].spriteName = string.Empty;
                    }
                    m_lbNeedMaterial.text = "0";
                    m_lbHaveMaterial.text = "0";
                }

            }
            else
            {
                m_objBarBottom.SetActive(false);
                m_objAwakenDone.SetActive(true);
            }

        }
        else
        {
            m_objBarBottom.SetActive(true);
            m_objAwakenDone.SetActive(false);
            string add_symbol = "+0";
            m_lbCurHpBoost.text = m_lbCurAttackBoost.text = m_lbCurDefenceBoost.text = m_lbCurNirvanaBoost.text = m_lbCurProtectionBoost.text = add_symbol;
            for (int i = 0; i < m_awakenRingList.Count; i++)
            {
                m_awakenRingList[i].InitNone();
            }

            if (awakenCard.star < 5)
            {
                m_lbNeedAdvanced.text = Global.getText(1102);
            }
            else
            {
                m_lbNeedAdvanced.text = Global.formatText(957, "+2");
            }

            _awaken_rankup_resource res = awakenCard.cardAwakenData.GetAwakenRes(1);
            if (res != null)
            {
                string icon = "awaken_icon";
                m_dictMaterial[res.material_type1] = res.material_param1;
                for (int index = 0; index < m_sprAwakenMaterial.Length; index++)
                {
                    m_sprAwakenMaterial[index].spriteName = icon + res.material_type1.ToString();
                }
                m_lbNeedMaterial.text = res.material_param1.ToString();

                int character_count = 0;
                if (Global.character_.awaken_materials.ContainsKey(res.material_type1))
                {
                    character_count = Global.character_.awaken_materials[res.material_type1].count;
                }
                else character_count = 0;
                m_lbHaveMaterial.text = character_count.ToString();
                setMaterialAndColor(res.material_param1, character_count);
                m_sprDacheng.spriteName = "juexing_zi11";
            }
            else
            {
                for (int index = 0; index < m_sprAwakenMaterial.Length; index++)
                {
                    m_sprAwakenMaterial[index].spriteName = string.Empty;
                }
                m_lbNeedMaterial.text = "0";
                m_lbHaveMaterial.text = "0";
            }
            int k = 0;
            List<CardAwakensData.AwakenSpecData> tempSortedDataList = new List<CardAwakensData.AwakenSpecData>();

            foreach (KeyValuePair<int, List<CardAwakensData.AwakenSpecData>> pair in awakenCard.cardAwakenData.m_dictAwakenSpecData)
            {
                List<CardAwakensData.AwakenSpecData> curSpecDataList = pair.Value;
                CardAwakensData.AwakenSpecData tempData = curSpecDataList[0];
                tempSortedDataList.Add(tempData);
            }

            tempSortedDataList.Sort(sortByRank);

            for (int i = 0; i < tempSortedDataList.Count; i++)
            {
                Texture tex = m_awakenUI.LoadTexture(awakenCard.str_special_icon + tempSortedDataList[i].m_spec.tex_icon);
                if (k < 3)
                {
                    m_awakenSpecList[k].Init(tex, tempSortedDataList[i], awakenCard);
                    k++;
                }
            }
            for (; k < 3; k++)
            {
                m_awakenSpecList[k].gameObject.SetActive(false);
            }
            need_advanced = 2;
        }

        if (awakenCard.advanced >= need_advanced && awakenCard.star >= 5)
        {
            m_sprDacheng.spriteName = "juexing_zi11";
        }
        else
        {
            m_sprDacheng.spriteName = "juexing_zi10";
        }
    }

    public void setMaterialAndColor(uint needNum, int character_count)
    {
        if (character_count >= needNum)
        {
            m_lbHaveMaterial.color = Color.white;
        }
        else
        {
            m_lbHaveMaterial.color = Color.red;
        }

    }

    public void CardAwakenFirstClick()
    {
        m_awakenRankUpDetailCtrl.OpenMyselfAndInit(m_awakenUI.m_awakenCard);
    }

    public void GotoAwakenUp(bool bOK, object arg)
    {
        if (bOK)
        {
            m_awakenUI.StartAwakenRankUp(m_awakenUI.m_awakenCard.id);
        }
    }

    //provide this method to use messageBox
    private void GoToCharge(bool bOK, object arg)
    {
        if (!bOK)
            return;
        UIManager.getUI<ChargeUI>().MyLoading();
    }

    public void CardAwakenFinalSure()
    {
        Card tempCard = m_awakenUI.m_awakenCard;
        Card.AwakenRankState tempState = tempCard.isCanAwakenRank(true);
        if (tempState == Card.AwakenRankState.kSuccess || tempState == Card.AwakenRankState.kUseGold)
        {
            int tempRank = 0;
            if (Global.character_.card_awakens.ContainsKey(tempCard.idcard_template))
            {
                tempRank = Global.character_.card_awakens[tempCard.idcard_template].rank + 1;
            }
            else
            {
                tempRank = 1;
            }

            _awaken_rankup_resource res = tempCard.cardAwakenData.GetAwakenRes(tempRank);
            if (res != null && res.material_type1 != 0)
            {
                if (tempState == Card.AwakenRankState.kSuccess)
                {
                    m_awakenUI.StartAwakenRankUp(m_awakenUI.m_awakenCard.id);
                }
                else if (tempState == Card.AwakenRankState.kUseGold)
                {
                    game.net.data.CtoS.Material need_material = null;
                    int material_count = 0;
                    int need_value = 0;
                    foreach (KeyValuePair<uint, uint> pair in m_dictMaterial)
                    {
                        need_material = new game.net.data.CtoS.Material() { id = pair.Key, count = (int)(pair.Value) };
                        Database.AwakenMaterial data = Global.character_.GetAwakenMaterial(pair.Key);
                        if (data != null)
                        {
                            material_count = data.count;
                        }
                        if (material_count < pair.Value)
                        {
                            need_value += Global.character_.getMaterialGoldValue(74, (int)pair.Key, (int)(pair.Value) - material_count);
                        }
                    }
                    Database._awaken_material temp_m = Global.getTemplate("awaken_material", need_material.id) as Database._awaken_material;
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(1030), GotoAwakenUp);

                    string str = Global.formatText(1030, temp_m.name, need_value.ToString(), (need_material.count - material_count).ToString(), temp_m.name);
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, str, GotoAwakenUp);
                }
            }
        }
        else if (tempState == Card.AwakenRankState.kNoAdvanced)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1028), null);
        }
        else if (tempState == Card.AwakenRankState.kNoGold)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(107), GoToCharge);
        }
        else if (tempState == Card.AwakenRankState.kNoMaterial)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1027), null);
        }
        else if (tempState == Card.AwakenRankState.kNoFunc)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1026), null);
        }
        else if (tempState == Card.AwakenRankState.KNoTemplate)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(1029), null);
        }
    }

    public void PlayAwakenAnim(uint rank)
    {
        m_isCanReturn = false;
        m_awakenRingList[(int)rank - 1].playTween();
        Invoke("SetIsReturnToTure", 1.0f);
    }

    public void PlayAwakenSpecAnim()
    {
        m_awakenSpecDetailCtrl.playAnim();
    }

    public void SetIsReturnToTure()
    {
        m_isCanReturn = true;
    }


    public void ShowHelpMessage()
    {
        UIManager.getUI<HelpUI>().MyLoading(Global.getText(1117), Global.getText(1118));
    }

    public override void Visible()
    {
        base.Visible();
        
        m_selectCardAwakenCtrl.registerDelegate();
        if (m_awakenUI.m_isChildView)
        {
            RoleSelectPlane_ctrl.SetSelectedDelegate(SelectCompleteGotoAwaken);
        }
        else
        {
            RoleSelectPlane_ctrl.SetSelectedDelegate(null);
        }

        if (m_awakenUI.m_isChildView && m_awakenUI.m_isBringRole == true)
        {
            gameObject.SetActive(true);
        }
        else
        {
            m_selectCardAwakenCtrl.gameObject.SetActive(true);
            if (m_awakenUI.m_isChildView)
            {
                GotoSelectRole();
            }
            m_awakenUI.m_isAgainLoading = false;
            m_selectCardAwakenCtrl.gameObject.SetActive(true);
            gameObject.SetActive(false);
        }

       

    }

    public override void Hide()
    {
        base.Hide();
        m_awakenUI.m_isBringRole = false;
    }
}
