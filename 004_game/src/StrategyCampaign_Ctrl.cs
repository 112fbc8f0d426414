/*
 * One floor entry in a strategy campaign list. Init fills in the level, cost, bonus drops and
 * floor name, shows either a role marker or a finished/unfinished sprite, and then applies the
 * lock state from the required level and the LayerState passed in. OnClick chooses between
 * entering directly, spending a challenge, or confirming the use of a key, based on
 * strategySettings, strategy_challenge and strategy_campaign_key, and offers to buy a challenge
 * when neither challenges nor keys are left. Confirmations chain through message box callbacks and
 * end in StrategyMapUI.MyLoading, whose second argument is true only on the key path.
 */
using game.net;
using game.net.data.StoC;
using UnityEngine;
using System.Collections.Generic;

public class StrategyCampaign_Ctrl : Base_ctrl
{
	/// <summary>
	/// Position of this floor relative to the character's progress: finished, current, or the one
	/// after; only the last of these is locked by progress.
	/// </summary>
	public enum LayerState
	{
		kFinish,
		kCur,
		KNext
	}
	
    public UILabel m_lbLevel;
    public UILabel m_lbCost;
    /// <summary>
    /// The three bonus arrays are indexed together, so each needs at least as many slots as the
    /// campaign's bonus array has entries.
    /// </summary>
    public UnityEngine.GameObject[] m_objDrop = new GameObject[5];
    public UITexture[] m_tex = new UITexture[5];
    public UILabel[] m_lbCount = new UILabel[5];
    public GameObject m_objRole;
    public GameObject m_objLock;
    public UILabel m_lbLock;
    public UISprite m_sprFinsih;
    public UILabel m_lbLayer;
    public BoxCollider m_collider;
    public Database.Campaign m_strategyCampaign;
	public LayerState m_layerState;
	
	public void Init(BaseUI _ui, Database.Campaign _strategyCampaign,LayerState _layerState)
    {
        
        baseui = _ui;
        m_strategyCampaign = _strategyCampaign;
        m_lbLevel.text = "LV." + m_strategyCampaign.strategy_template.suggest_level.ToString();
        m_lbCost.text = m_strategyCampaign.strategy_template.ap.ToString();

        // Everything is hidden first, so slots beyond the bonus array stay hidden; a null bonus
        // also hides its slot.
        HideAllBonusObj();
        for (int i = 0; i < m_strategyCampaign.bonus.Length; ++i)
        {
            if (m_strategyCampaign.bonus[i] != null)
            {
                m_tex[i].mainTexture = baseui.LoadTexture(m_strategyCampaign.bonus[i].m_icon);
                m_objDrop[i].SetActive(true);
                m_tex[i].gameObject.SetActive(true);
                // Count labels are optional for each slot and are skipped when null.
                if (m_lbCount[i] != null)
                {
                    m_lbCount[i].gameObject.SetActive(true);
                    m_lbCount[i].text = "x"+m_strategyCampaign.bonus[i].m_count.ToString();
                }
            }
            else
            {
                m_objDrop[i].SetActive(false);
                m_tex[i].gameObject.SetActive(false);
                if (m_lbCount[i] != null)
                {
                    m_lbCount[i].gameObject.SetActive(false);
                }
            }
        }
		
        // With no current strategy campaign, or when this campaign has no entry in
        // strategySettings, the finished/unfinished sprite is shown; only a campaign that has
        // settings shows the role marker instead.
        if (Global.character_.cur_strategyCampaign == null)
        {
            m_objRole.SetActive(false);
			m_sprFinsih.gameObject.SetActive(true);
			if(m_strategyCampaign.finished)
            {
                m_sprFinsih.spriteName = "yiwancheng";
            }
            else
            {
                m_sprFinsih.spriteName = "weiwancheng";
            }
        }
        else if (Global.character_.strategySettings.ContainsKey((uint)m_strategyCampaign.idcampaign))
        {
            m_objRole.SetActive(true);
			m_sprFinsih.gameObject.SetActive(false);
        }
        else
        {
            m_objRole.SetActive(false);
            m_sprFinsih.gameObject.SetActive(true);
            if (m_strategyCampaign.finished)
            {
                m_sprFinsih.spriteName = "yiwancheng";
            }
            else
            {
                m_sprFinsih.spriteName = "weiwancheng";
            }
        }
        m_lbLayer.text = m_strategyCampaign.template.name;

		m_layerState=_layerState;
		
		// The level check takes priority over the layer state: a floor above the character's level
		// is locked with the required-level text even if it is finished or current.
		if(m_strategyCampaign.strategy_template.require_level>Global.character_.level)
		{
			 m_objLock.SetActive(true);
			 m_lbLock.gameObject.SetActive(true);
			 m_lbLock.text = Global.formatText(126, m_strategyCampaign.strategy_template.require_level);
			 m_collider.enabled =false;
		}
		else if(_layerState==LayerState.kFinish||_layerState==LayerState.kCur)
		{
			m_objLock.SetActive(false);
			m_lbLock.gameObject.SetActive(false);
			m_collider.enabled=true;
		}
		else if(_layerState==LayerState.KNext)
		{
			m_objLock.SetActive(true);
			m_collider.enabled=false;
			m_lbLock.gameObject.SetActive(true);
			
			// Finds the floor below this one so its name can appear in the lock text; for example,
			// floor 5 searches floor 4, while floor 1 gives 0, which is raised to 1.
			uint level_floor=m_strategyCampaign.strategy_template.floor-1;
			if(level_floor<1)
				level_floor=1;
			
			Database.Campaign campaginBefore=null;
			// Only throne campaigns that have a strategy template are considered; if several share
			// the floor, the last one iterated wins, and if none is found the lock label keeps its
			// previous text.
			foreach(KeyValuePair<uint,Database.Campaign> kv in Global.character_.campaigns)
			{
				if(kv.Value.template.type!=(int)eCampaign.Throne)
				{
					continue;
				}
				
				if(kv.Value.strategy_template!=null&&kv.Value.strategy_template.floor==level_floor)
				{
					campaginBefore=kv.Value;
				}
			}
			if(campaginBefore!=null)
			{
				m_lbLock.text = Global.formatText(462, campaginBefore.template.name);
			}
		}
	}
	
	public void HideAllBonusObj()
	{
		for (int i = 0; i < m_objDrop.Length; ++i)
        {
            m_objDrop[i].SetActive(false);
        }
        for (int j = 0; j < m_tex.Length; ++j)
        {
            m_tex[j].gameObject.SetActive(false);
        }
        for (int k = 0; k < m_lbCount.Length; ++k)
        {
            if (m_lbCount[k] != null)
            {
                m_lbCount[k].gameObject.SetActive(false);
            }
        }
	}
	
	public void OnClick()
    {
        // A campaign that already has settings is entered directly, with no confirmation.
        if (Global.character_.strategySettings.ContainsKey((uint)m_strategyCampaign.idcampaign))
        {
            justTrueOK(true, null);
        }
        else
        {
            // With no settings at all, a remaining challenge goes straight to justRemApOK, while a
            // key with zero challenges asks for confirmation first.
            if (Global.character_.strategySettings.Count == 0)
            {
                if (Global.character_.strategy_challenge > 0)
                {
                    justRemApOK(true, null);
                }
                else if (Global.character_.strategy_campaign_key > 0 && Global.character_.strategy_challenge == 0)
                {
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(824), new MessageBox_ctrl.delBtnSure(justRemKeyOK));
                }
            }
            else if (Global.character_.strategySettings.Count != 0)
            {
                // When other settings exist, every path asks first: the key prompt when there is a
                // key and no challenge, otherwise the challenge prompt.
                if (Global.character_.strategy_campaign_key > 0 && Global.character_.strategy_challenge == 0)
                {
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(827), new MessageBox_ctrl.delBtnSure(justRemKeyOK));
                }
                else
                {
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(690), new MessageBox_ctrl.delBtnSure(justRemApOK));
                }
            }
            // This runs after the branches above, so with no challenge and no key the player is
            // offered a purchase if a buy template exists, or is shown an information message
            // otherwise.
            if (Global.character_.strategy_challenge < 1 && Global.character_.strategy_campaign_key == 0)
            {
                if (Global.getBuyTemplate("strategy_challenge", 1) != null)
                {
                    BaseUI.ConsumeTipGold("strategy_challenge", 1, new BaseUI.ConsumeEndFunc(this.BuyStrategyChallenge), (uint) 736, 1u, Global.getTreasureType("strategy_challenge").desc, false);
                }
                else
                {
                    BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(836), null);
                }
            }
        }
    }

    public void BuyStrategyChallenge(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            // On confirmation, sends the buy request with the consumed parameter and count; the
            // reply is handled by SetStrategyChallengeUI.
            Global.m_client.Send((ushort)0x235, new game.net.data.CtoS.CSBuyStrategyChallenge_0x235 { treasure_type = (uint) Global.getTreasureType("strategy_challenge").id, param0 = (int) consumeParam0, param1 = consumeCount }, new game.net.Handler.delegate_handler(this.SetStrategyChallengeUI));
        }
    }

    public void SetStrategyChallengeUI(object pktObj, object arg)
    {
        if (pktObj != null)
        {
            SCBuyStrategyChallenge_0x235 _challenge = pktObj as SCBuyStrategyChallenge_0x235;
            if (_challenge.result == 1)
            {
            }
        }
    }
	private void justRemApOK(bool bOK, object arg)
    {
        if (bOK && m_strategyCampaign != null)
        {
            // Returns to the map without any AP check when settings already exist.
            if (Global.character_.strategySettings.ContainsKey((uint) m_strategyCampaign.idcampaign))
            {
                StrategyMapUI _mapUi = UIManager.getUI<StrategyMapUI>();
                if (_mapUi ==null)
                {
                    return;
                }
                _mapUi.MyLoading(m_strategyCampaign, false);
				return;
            }
            // Checks that the character has enough AP for this floor's cost; if not, an
            // information box is shown; otherwise a confirmation showing the AP amount leads to
            // justTrueOK.
            if (!Global.character_.checkBonus("ap", 0, (int)m_strategyCampaign.strategy_template.ap))
            {
                BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(0x2b9), null);
                return;
            }
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(0x2ba, new object[] { m_strategyCampaign.strategy_template.ap }), new MessageBox_ctrl.delBtnSure(justTrueOK));
        }
    }
	public void justRemKeyOK(bool bOK,object arg)
	{
		if (bOK)
		{
			// Uses the same AP check as justRemApOK, but confirmation leads to justKeyTrueOK, so
			// the map loads with its second argument true.
			if (!Global.character_.checkBonus("ap", 0, (int)m_strategyCampaign.strategy_template.ap))
			{
				BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(0x2b9), null);
				return;
			}
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(0x2ba, new object[] { m_strategyCampaign.strategy_template.ap }), new MessageBox_ctrl.delBtnSure(justKeyTrueOK));
		}
	}

	public void justKeyTrueOK(bool bOK, object arg)
    {
        if (bOK)
        {
            StrategyMapUI _mapUi = UIManager.getUI<StrategyMapUI>();
            // A missing StrategyMapUI quietly cancels the load.
            if (_mapUi ==null)
            {
                return;
            }
            _mapUi.MyLoading(m_strategyCampaign, true);
        }
    }

    private void justTrueOK(bool bOK,object arg)
    {
        if (bOK)
        {
            StrategyMapUI _mapUi =UIManager.getUI<StrategyMapUI>();
            if (_mapUi ==null)
            {
                return;
            }
            _mapUi.MyLoading(m_strategyCampaign,false);
        }
    }
}
