/*
 * Runs the strategy map screen for one campaign. It queues asset bundles, builds the map UI and
 * campaign prefab in Show, and then loads further assets in stages. AssetAllLoaded handles each
 * stage by reading m_addSubModeState. Show calls AddTeamTex, which queues team and special icons
 * (kAddRoleTex). Their completion reaches SetTeamBarAndSelectTeam, which uses cached settings or
 * sends request 0x230. Both paths end in AddModelSub (kAddModel), whose completion builds a model,
 * shadow, weather badge and arrows on each city block from Global.character_.strategyCitys.
 * AddQuestInfoSub is a separate stage (kAddQuestInfoTex) that ends in ctrl.OpenQuestForStrategy.
 */
using UnityEngine;
using game.net;
using System.Collections.Generic;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;

public class StrategyMapUI : BaseUI
{
    /// <summary>
    /// Assigned together with basectrl the first time Show runs, and reused on later shows; it
    /// holds the team bar, quest panel, weather dictionary and arrow list that the rest of the
    /// class works on.
    /// </summary>
    public StrategyMap_Ctrl ctrl;
    public GameObject m_objCampaign;
    public GameObject m_objFieldEffect;
    /// <summary>
    /// Set by MyLoading; Reloading queues the map prefab and field effect bundles only when
    /// strategy_template is set, and Show instantiates both from it.
    /// </summary>
    public Database.Campaign campaign;
    
    //策略地图界面是否胜利
    public bool strategyIsFinish = false;
    /// <summary>
    /// These two flags are set by SetCampaignFinish and SetStrategyFailed and read once by
    /// AddTeamTex, which resets them and plays the success or fail animation instead of reloading
    /// icons.
    /// </summary>
    public bool strategyIsFailed = false;

    //新加boss素材变量
    public GameObject boss_effect;
    /// <summary>
    /// Becomes true in AssetAllLoaded when a boss city model is built and false again when that
    /// boss is still closed; isShowBossEffect acts only while it is true.
    /// </summary>
    public bool isShowBoss = false;
    public BasicEffectControl m_basicEffectControl = null;
    /// <summary>
    /// Weather badge of a boss city hidden for being closed, kept so isShowBossEffect can show it
    /// again; cleared at the start of every model rebuild.
    /// </summary>
    public Weather_Ctrl m_bossWeather = null;

    /// <summary>
    /// Layer indices resolved by name in Start: spawned roles begin on the no-light layer and
    /// SelectedByGod or FromStartStrategyShowRoleLight move selectable ones to the highlight layer.
    /// </summary>
    int actor_layer_index = 0;

    // 敌人在暗格时 看不到.
    int nolight_layer_index = 0;

    //箭头显示的城池
    public List<int> m_allArrowCitys = new List<int>();

    /// <summary>
    /// Receives soldier, weapon and animator asset names from the UnitModel collect calls in
    /// AddModelSub, and each entry is then queued for sub-loading.
    /// </summary>
    LeanList<string> ret_list = new LeanList<string>();

    /// <summary>
    /// Tells AssetAllLoaded which sub-loading stage has just finished; each stage sets it before
    /// calling StartLoadingSub.
    /// </summary>
    public AddSubModeState m_addSubModeState = AddSubModeState.kNone;
    public enum AddSubModeState
    {
        kNone,
        kAddModel,
        kAddQuestInfoTex,
        kAddRoleTex
    }

    /// <summary>
    /// Sent to the server unchanged as is_key in the 0x230 enter request.
    /// </summary>
    bool m_is_key = false;
    protected override void Start()
    {
        base.Start();
        actor_layer_index = LayerMask.NameToLayer("HighlightActor");
        nolight_layer_index = LayerMask.NameToLayer("NoLightRole");
    }

    /// <summary>
    /// Entry point: stores the campaign and key flag, then Reloading queues everything Show needs.
    /// </summary>
    public void  MyLoading(Campaign d, bool is_key)
    {
        campaign = d;
        m_is_key = is_key;

        Reloading();
    }
    public override void Reloading()
    {
        ui_name = "map";

        // Every bundle that Show or the later stages fetch by name is queued here, so the names
        // must match those used in GetAsset, LoadMainAsset and Instantiate_mainAsset below.
        AddAsset("ui/mapui");

        BGMHandler.Instance.Play("music/san_02", true);

        if (campaign.strategy_template != null)
        {
            AddAsset("map/" + campaign.strategy_template.prefab_name);
            AddAsset("map/" + campaign.strategy_template.field_effect_name);
        }

        AddAsset("ui/questinfo");
        AddAsset("map/boss_xian");

        AddAsset("battle/ground/shadow");

        AddAsset("map/select_jiantou_red");
        AddAsset("map/select_jiantou_red_xian");
        AddAsset("map/boss_xian_loop");

        AddAsset("ui/simple_tooltip");

        StartLoading();
    }

    protected override void Show()
    {
        // basebundle must point at the map UI bundle before the LoadAsset calls here and before
        // AssetAllLoaded loads the weather prefab from it.
        basebundle = BaseAsset.was.GetAsset("ui/mapui");
        // The root UI and the hidden quest info panel under the city plane are created only once;
        // the quest panel is wired to this UI only if it carries a QuestInfo_ctrl.
        if (basectrl == null)
        {
            GameObject uiGo = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "strategymapui") as GameObject);
            basectrl = ctrl = uiGo.GetComponent<StrategyMap_Ctrl>();
			ctrl.m_objMapMode.SetActive(true);
            AssetBundle questinfoab = BaseAsset.was.GetAsset("ui/questinfo");
            GameObject go = NGUIAddChild(ctrl.m_objCityPlane, BaseAsset.LoadAsset(questinfoab, "questinfo") as GameObject);
            go.SetActive(false);
			go.transform.localPosition=new Vector3(0f,0f,0f);
            QuestInfo_ctrl questInfoCtrl = go.GetComponent<QuestInfo_ctrl>();
            if (questInfoCtrl != null)
            {
                ctrl.m_questInfoCtrl = questInfoCtrl;
                ctrl.m_questInfoCtrl.baseui = this;
                ctrl.setQuestInfoDel();
            }
        }
        // The team bar is created once and hidden while a battle is in progress, because
        // AddTeamTex also skips its work in that case.
        if (ctrl.m_strategyTeamCtrl == null)
        {
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "experiment") as GameObject);
            ctrl.m_strategyTeamCtrl = go.GetComponent<StrategyTeam_Ctrl>();
            AddGameObject(go);
            
            if (Global.character_.isbattling)
            {
                ctrl.m_strategyTeamCtrl.gameObject.SetActive(false);
            }
            else
            {
                ctrl.m_strategyTeamCtrl.gameObject.SetActive(true);
            }
        }

        if (ctrl.m_selectStreategyTeamCtrl == null)
        {
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "selectstrategyteam") as GameObject);
            ctrl.m_selectStreategyTeamCtrl = go.GetComponent<SelectStrategyTeam_Ctrl>();
            AddGameObject(go);
        }

        ctrl.Visible();

        //大小地图模块
        if (m_objCampaign != null)
        {
            // An old campaign prefab is destroyed at once before a new one is instantiated, so a
            // repeated Show leaves a single map and block list in the scene.
            DestroyImmediate(m_objCampaign);
        }
        m_objCampaign = Instantiate(LoadMainAsset("map/" + campaign.strategy_template.prefab_name)) as GameObject;
        m_objCampaign.SetActive(true);
        AddGameObject(m_objCampaign);
        
        if (m_objFieldEffect != null)
        {
            DestroyImmediate(m_objFieldEffect);
        }
        m_objFieldEffect = Instantiate(LoadMainAsset("map/" + campaign.strategy_template.field_effect_name)) as GameObject;
        // Parenting the field effect to the campaign prefab means hiding the map in HideField or
        // Return hides the effect too.
        m_objFieldEffect.transform.parent = m_objCampaign.transform;
        m_objFieldEffect.transform.localPosition = Vector3.zero;
        m_objFieldEffect.SetActive(true);

        ctrl.m_strategyManageCtrl = m_objCampaign.GetComponent<StrategyManage_Ctrl>();
        // Blocks are set up for this campaign id and hitRole is registered as the open-quest
        // callback before lighting is reset and the block list is read by the later stages.
        ctrl.m_strategyManageCtrl.InitAllStrategyBlock(campaign.idcampaign);
        ctrl.m_strategyManageCtrl.SetDel(new StrategyManage_Ctrl.delOpenQuest(ctrl.hitRole));
        ctrl.m_strategyManageCtrl.resetLight();

        // A zero vector means no camera position was saved on ctrl, so the prefab's own camera
        // placement is kept.
        if (ctrl.m_cameraPos != Vector3.zero)
        {
            ctrl.m_strategyManageCtrl.m_mapCamera.transform.localPosition = ctrl.m_cameraPos;
        }

        // Static hook through which StrategyBlock_Ctrl reports a defeated role; Return sets it
        // back to null.
        StrategyBlock_Ctrl.SetDel(new StrategyBlock_Ctrl.tellMeWhichRoleRemove(RemoveFinshRole));
        ctrl.Init(this);


        //队伍填充
        AddTeamTex();

        Visible2();

        if (ctrl.m_objCityPlane.activeSelf)
        {
            ctrl.SetObjCityPlaneTo(false);
        }

        //定义地图界面退出方式 返回主城   
        MainTop_Ctrl.return_func = new MainTop_Ctrl.ReturnFunc(ctrl.Return);

        ctrl.m_strategyManageCtrl.checkAllBlock();
        
        // When the character is already in a battle, RootUI sends the 0x104 battle restart request
        // instead of the team bar being shown.
        if (Global.character_.isbattling)
        {
            UIManager.getUI<RootUI>().cs_battle_restart_0x104();
        }
    }

    //消灭队伍
    public void RemoveFinshRole()
    {
        // Disabling the collider stops the role from being hit again while Down plays; two seconds
        // later SetFlagToFlase clears the block.
        if (ctrl != null && ctrl.m_curSelectedControl != null)
        {
            ctrl.m_curSelectedControl.collider.enabled = false;
			ctrl.m_curSelectedControl.Down();
            
            Invoke("SetFlagToFlase", 2f);
        }
    }

    public void SetFlagToFlase()
    {
        // Resets the static flag on StrategyBlock_Ctrl first, even when there is no selected role
        // left.
        StrategyBlock_Ctrl.m_isStartRemoveRole = false;
        if (ctrl.m_curSelectedControl != null)
        {
            // The role's parent is its block; that block's cityid, cast to uint, is the key of the
            // weather badge that must go with it.
            StrategyBlock_Ctrl tempStrategyCtrl = ctrl.m_curSelectedControl.gameObject.transform.parent.gameObject.GetComponent<StrategyBlock_Ctrl>();
            if (ctrl.m_dictWeather.ContainsKey((uint)tempStrategyCtrl.cityid))
            {
                Destroy(ctrl.m_dictWeather[(uint)tempStrategyCtrl.cityid].gameObject);
                ctrl.m_dictWeather.Remove((uint)tempStrategyCtrl.cityid);
            }
            // Hides the whole block, then destroys the role itself.
            ctrl.m_curSelectedControl.gameObject.transform.parent.gameObject.SetActive(false);
            Destroy(ctrl.m_curSelectedControl.gameObject);
        }
    }

    public void SetCampaignFinish(uint campaign_id)
    {
        // The finish is recorded on the character at once, but the flag is set only when the map
        // controllers exist, so AddTeamTex can show the success animation on the next Show.
        Global.character_.finishCampaign(campaign_id);

        if (ctrl != null && ctrl.m_strategyManageCtrl != null)
        {
            strategyIsFinish = true;
            ctrl.m_strategyManageCtrl.m_isBoss = false;
        }
    }

    public void SetStrategyFailed()
    {
        if (ctrl != null && ctrl.m_strategyManageCtrl != null)
        {
            strategyIsFailed = true;
            ctrl.m_strategyManageCtrl.m_isBoss = false;
        }
    }

    public void AddTeamTex()
    {
        if (ctrl.m_strategyTeamCtrl != null && !Global.character_.isbattling)
        {
            if (strategyIsFinish)
            {
                strategyIsFinish = false;
                ctrl.m_strategyTeamCtrl.gameObject.SetActive(true);
                ctrl.m_strategyTeamCtrl.PlayActionSuccess();
            }
            else if (strategyIsFailed)
            {
                strategyIsFailed = false;
                ctrl.m_strategyTeamCtrl.gameObject.SetActive(true);
                ctrl.m_strategyTeamCtrl.PlayActionFail();
            }
            else
            {
                m_addSubModeState = AddSubModeState.kAddRoleTex;
                // Walks a run of team ids starting at Character.strategy_team; for example, a
                // start of 10 and a count of 3 would read teams 10, 11 and 12, each cast to byte.
                // Adviser icons are queued only for teams that have roles.
                for (uint teamid = Character.strategy_team; teamid < Character.strategy_team + Character.strategy_team_count; teamid++)
                {
                    Database.Team team = Global.character_.GetTeam((byte)teamid);

                    if (team.roles.Count > 0)
                    {
                        for (int i = 0; i < team.roles.Count; i++)
                        {
                            AddAssetSub(team.roles[i].icon);
                        }
                        for (int j = 0; j < team.advisers.Count; j++)
                        {
                            AddAssetSub(team.advisers[j].icon);
                        }
                    }
                }

                // Adds skill icons only for specials whose idstrategy equals this campaign's id.
                foreach (StrategySpecial tempStrategySpecial in Global.character_.strategySpecials.Values)
                {
                    if (campaign.idcampaign == tempStrategySpecial.idstrategy)
                    {
                        if (tempStrategySpecial.template != null)
                        {
                            AddAssetSub("icon/skill/" + tempStrategySpecial.template.tex_icon);
                        }
                    }
                }

                StartLoadingSub();
            }
        }
    }

    public override void Visible()
    {
        // The global background is hidden while the map is visible and restored in Hide.
        UIManager.HideBackground();
        base.Visible();
    }

    public override void Hide()
    {
        UIManager.VisibleBackground();
        if (ctrl != null)
        {
            ctrl.m_strategyTeamCtrl.gameObject.SetActive(false);
        }
        base.Hide();
    }
    public override void EscapeReturn()
    {
        // Escape closes one open layer at a time in this order: the first active team info panel,
        // the tooltip, the team selector, the quest panel; only when none is open does the map
        // itself close.
        for (int i = 0; i < ctrl.m_strategyTeamCtrl.m_strategyTeamInfo.Length; i++)
        {
            if (ctrl.m_strategyTeamCtrl.m_strategyTeamInfo[i].gameObject.activeSelf)
            {
                ctrl.m_strategyTeamCtrl.m_strategyTeamInfo[i].PlayReverseTween();
                return;
            }
        }

        if (ctrl.m_strategyTeamCtrl.m_simpleTooltipCtrl != null && ctrl.m_strategyTeamCtrl.m_simpleTooltipCtrl.gameObject.activeSelf)
        {
            ctrl.m_strategyTeamCtrl.m_simpleTooltipCtrl.HideMyself();
            return;
        }
        
        if (ctrl.m_selectStreategyTeamCtrl.gameObject.activeSelf)
        {
            ctrl.m_selectStreategyTeamCtrl.HideSelf();
            return;
        }
        //关掉任务界面
		if (ctrl.m_questInfoCtrl != null && ctrl.m_questInfoCtrl.IsVisible())
		{
			ctrl.QuestInfoReturn();
		}
		else
		{
			ctrl.readyReturn();
            base.EscapeReturn();
		}
    }

    #region---nethandle---
    public void cs_strategy_campaign_enter_0x230()
    {
        // Asks the server to enter this campaign; the reply is handled by
        // sc_strategy_campaign_enter_0x230.
        game.net.data.CtoS.CSStrategyCampaignEnter_0x230 data = new game.net.data.CtoS.CSStrategyCampaignEnter_0x230();
        data.idstrategy = (uint)campaign.idcampaign;
        data.is_key = m_is_key;
        Global.m_client.Send((ushort)0x230, data, new game.net.Handler.delegate_handler(sc_strategy_campaign_enter_0x230));
    }
    public void sc_strategy_campaign_enter_0x230(object pktObj, object arg)
    {
        // A null packet leaves the cached cities untouched and ends the chain here.
        if (pktObj == null) return;

        // The city cache is rebuilt from the reply, keyed by idcity; a repeated id keeps the last
        // entry.
        Global.character_.strategyCitys.Clear();

        SCStrategyCampaignEnter_0x230 msg = pktObj as SCStrategyCampaignEnter_0x230;
        Global.character_.strategy_challenge = msg.strategy_challenge;
        for (int i = 0; i < msg.strategy_citys.Count; i++)
        {
            Global.character_.strategyCitys[msg.strategy_citys[i].idcity] = new StrategyCity(msg.strategy_citys[i]);
        }

        // Both team controllers are initialised from the reply before the model stage starts.
        ctrl.m_strategyTeamCtrl.Init(this, msg);
        ctrl.m_selectStreategyTeamCtrl.Init();

        AddModelSub();
    }

    public void AddModelSub()
    {
        // Only cities of this campaign contribute soldier, weapon and animator assets.
        foreach (StrategyCity cstmp in Global.character_.strategyCitys.Values)
        {
            if (cstmp.idcampaign == campaign.idcampaign)
            {
                UnitModel.collectSoldierAsset(cstmp.m_unitModel.template.id, this.ret_list);
                UnitModel.collectWeaponAndAnimatorAsset((uint)cstmp.m_unit_template.idunit_animation, cstmp.m_unit_template.weapon_model, ret_list);
            }
        }
        for (int i = 0; i < ret_list.Count; i++)
        {
            AddAssetSubWithRemove(ret_list[i]);
        }
        // State is set after queuing but before StartLoadingSub, so the completion is read as the
        // model stage.
        m_addSubModeState = AddSubModeState.kAddModel;
        StartLoadingSub();
    }
    public void AddQuestInfoSub()
    {
        // Queues the drop assets of the selected quest and sub-quest plus the player and enemy
        // skill icons of the current city, then opens the quest panel once they are loaded.
        Database.Quest quest = ctrl.cur_quest;
        Database.QuestSub qs = ctrl.cur_questSub;
        var lst = quest.makeQuestDropAssets(qs);
        for (int i = 0; i < lst.Count; i++)
        {
            AddAssetSub(lst[i], false);
        }

        if (ctrl.m_curStrategyCity.m_dbPlayerSpec != null)
        {
            AddAssetSub("icon/skill/" + ctrl.m_curStrategyCity.m_dbPlayerSpec.tex_icon);
        }

        if (ctrl.m_curStrategyCity.m_dbEnemyAfterSpec != null)
        {
            AddAssetSub("icon/skill/" + ctrl.m_curStrategyCity.m_dbEnemyAfterSpec.tex_icon);
        }


        
        m_addSubModeState = AddSubModeState.kAddQuestInfoTex;
        StartLoadingSub();
    }
    protected override void AssetAllLoaded()
    {
        if (m_addSubModeState == StrategyMapUI.AddSubModeState.kAddModel)
        {
            // Reachable cities are computed first because SelectedByGod and setArrowEffect below
            // read m_allArrowCitys for every block.
            m_allArrowCitys.Clear();
            m_allArrowCitys = findNextCitys();

            // Weather badges, arrows and the boss weather from an earlier build are removed so a
            // rebuild does not leave duplicates.
            foreach (Weather_Ctrl tempWeatherCtrl in ctrl.m_dictWeather.Values)
            {
                DestroyImmediate(tempWeatherCtrl.gameObject);
            }
            ctrl.m_dictWeather.Clear();

            for (int i = 0; i < ctrl.m_objAllowList.Count; i++)
            {
                DestroyImmediate(ctrl.m_objAllowList[i]);
            }
            ctrl.m_objAllowList.Clear();

            m_bossWeather = null;

            for (int i = 0; i < ctrl.m_strategyManageCtrl.m_strategyBlockList.Count; i++)
            {
                // Blocks with no entry in the character's city cache are left unchanged.
                if (Global.character_.strategyCitys.ContainsKey((uint)ctrl.m_strategyManageCtrl.m_strategyBlockList[i].cityid))
                {
                    StrategyBlock_Ctrl tempStrategyBlockCtrl = ctrl.m_strategyManageCtrl.m_strategyBlockList[i];
                    tempStrategyBlockCtrl.gameObject.SetActive(true);
                    Database.StrategyCity tempStrategyCity = Global.character_.strategyCitys[(uint)ctrl.m_strategyManageCtrl.m_strategyBlockList[i].cityid];
                    // The current city gets a model even when its quest is finished; that model
                    // becomes ctrl.m_curSelectedControl below, which RemoveFinshRole and
                    // SetFlagToFlase act on.
                    if (!tempStrategyCity.m_onlyQuest.finished || ctrl.m_curStrategyCity == tempStrategyCity)
                    {
                        //任务未完成，出现角色
                        Database._unit_template unit_tmp = tempStrategyCity.m_unit_template;
                        Database.UnitModel unitmodel = Global.getUnitModel(unit_tmp.model);
                        Database._weapon_model_perform wmp = Weapon.getWeaponModelPerform(unit_tmp.weapon_model, (uint)unit_tmp.idunit_animation);
                        GameObject go = Database.UnitModel.CreateModel(this, unitmodel, wmp);
                        go.transform.parent = ctrl.m_strategyManageCtrl.m_strategyBlockList[i].gameObject.transform;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
                        



                        //添加碰撞器
                        CapsuleCollider capsuleCollider = go.AddComponent<CapsuleCollider>();
                        // A capsule 2 units tall with radius 0.7, centred on the model, becomes
                        // the block's m_collider; RemoveFinshRole disables it.
                        capsuleCollider.height = 2.0f;
                        capsuleCollider.radius = 0.7f;
                        capsuleCollider.center = Vector3.zero;
                        tempStrategyBlockCtrl.m_role = go;
                        tempStrategyBlockCtrl.m_collider = capsuleCollider;

                        GameObject objShadow = Instantiate_mainAsset("battle/ground/shadow") as GameObject;
                        tempStrategyBlockCtrl.m_shadow = objShadow;
                        tempStrategyBlockCtrl.m_shadow.transform.parent = tempStrategyBlockCtrl.gameObject.transform;
                        // The shadow sits 0.04 above the block and is shown only when the simple
                        // shadow option is on.
                        tempStrategyBlockCtrl.m_shadow.transform.localPosition = new Vector3(0f, 0.04f, 0f);
                        tempStrategyBlockCtrl.m_shadow.SetActive(SysOptionUI.IsSimpleShadow());


                        // One weather badge per spawned city, stored in m_dictWeather by idcity
                        // and kept 1.5 units above the role by UIHUDPosition.
                        GameObject objWeather = NGUIAddChild(ctrl.m_objWeather, BaseAsset.LoadAsset(basebundle,"weather") as GameObject);
                        Weather_Ctrl tempWeatherCtrl = objWeather.GetComponent<Weather_Ctrl>();
                        tempWeatherCtrl.SetSprFieldEffect(tempStrategyCity.m_dbFieldEffect);
                        tempWeatherCtrl.SetSprFieldType(tempStrategyCity.m_dbFieldType);
                        ctrl.m_dictWeather[tempStrategyCity.idcity] = tempWeatherCtrl;

                        UIHUDPosition.Bind(objWeather, go.transform, new Vector3(0, 1.5f, 0f));


                        // Each role starts on the no-light layer; SelectedByGod then raises the
                        // reachable ones.
                        BaseAsset.SetLayerRecursively(go, nolight_layer_index);
                        SelectedByGod(tempStrategyBlockCtrl);

                        if (ctrl.m_curStrategyCity == tempStrategyCity)
                        {
                            BasicAnimatorControl tempBasicAnimatorControl = go.GetComponent<BasicAnimatorControl>();
                            if (tempBasicAnimatorControl != null)
                            {
                                ctrl.m_curSelectedControl = tempBasicAnimatorControl;
                            }
                        }
                        
                        //boss
                        if (tempStrategyCity.m_onlyQuest.template.type == (int)QuestTemplateManager.QuestType.QT_Boss)
                        {
                            // The intro boss effect is used only when the city's status differs
                            // from prev_status, and prev_status is then updated; on later rebuilds
                            // with the same status the looping effect is used instead.
                            if (tempStrategyCity.prev_status != tempStrategyCity.status)
                            {
                                boss_effect = Instantiate_mainAsset("map/boss_xian") as GameObject;
                                tempStrategyCity.prev_status = tempStrategyCity.status;
                            }
                            else
                            {
                                boss_effect = Instantiate_mainAsset("map/boss_xian_loop") as GameObject;
                            }
                            boss_effect.transform.parent = go.transform;
                            boss_effect.transform.localPosition = Vector3.zero;
                            // Kept hidden here; isShowBossEffect activates and plays it.
                            boss_effect.SetActive(false);
                            m_basicEffectControl = boss_effect.GetComponent<BasicEffectControl>();
                            isShowBoss = true;

                            ///任务状态为未开放和关闭时，boss为不可见
                            if (tempStrategyCity.status <= (int)QuestTemplateManager.QuestStatus.QS_Close)
                            {
                                tempStrategyBlockCtrl.gameObject.SetActive(false);
                                if (ctrl.m_dictWeather.ContainsKey(tempStrategyCity.idcity))
                                {
                                    m_bossWeather = ctrl.m_dictWeather[tempStrategyCity.idcity];
                                    m_bossWeather.gameObject.SetActive(false);
                                }

                                isShowBoss = false;
                            }
                        }

                        //-- 这里添加城blockCtrl 上的箭头效果
                        isShowBossEffect();

                        setArrowEffect(tempStrategyCity, tempStrategyBlockCtrl);

                        if (isShowBoss && ctrl != null && ctrl.m_strategyTeamCtrl != null)
                        {
                            ctrl.m_strategyTeamCtrl.SetProgressLabelToBoss();
                        }
                    }
                }
            }
            
        }
        else if (m_addSubModeState == StrategyMapUI.AddSubModeState.kAddQuestInfoTex)
        {
            
            ctrl.OpenQuestForStrategy();

        }
        else if (m_addSubModeState == StrategyMapUI.AddSubModeState.kAddRoleTex)
        {
            SetTeamBarAndSelectTeam();
        }
    }

    //显示任务boss的显示
    public void isShowBossEffect()
    {
        if (isShowBoss && boss_effect != null)
        {
            boss_effect.SetActive(true);
            ctrl.setBossCameraPosAndLight();


            if (m_bossWeather != null)
            {
                m_bossWeather.gameObject.SetActive(true);
            }
            
            if(m_basicEffectControl != null)
            {
                m_basicEffectControl.Play(1.0f);
            }
        }
    }

    public void SelectedByGod(StrategyBlock_Ctrl tempStrategyBlockCtrl)
    {
        // A block whose city is reachable is marked m_isShowLight; its role changes layer now only
        // when the team is in the ready state, otherwise FromStartStrategyShowRoleLight does it
        // later.
        for (int i = 0; i < m_allArrowCitys.Count; i++)
        {
            if (m_allArrowCitys[i] == tempStrategyBlockCtrl.cityid)
            {
                if (ctrl.m_strategyTeamCtrl.m_strategyTeamState == StrategyTeam_Ctrl.StrategyTeamState.kReadied)
                {
                    BaseAsset.SetLayerRecursively(tempStrategyBlockCtrl.m_role, actor_layer_index);
                    tempStrategyBlockCtrl.m_isShowLight = true;

                }
                else
                {
                    tempStrategyBlockCtrl.m_isShowLight = true;
                }
            }
        }
    }

    public void setArrowEffect(Database.StrategyCity tempStrategyCity, StrategyBlock_Ctrl tempStrategyBlockCtrl)
    {
        // Holds the ids of cities unlocked by the current city's quest, so those cities get the
        // extra line effect.
        List<uint> cityid = new List<uint>();

        if (ctrl.m_curStrategyCity != null)
        {
            for (int i = 0; i < ctrl.m_curStrategyCity.m_onlyQuest.template.m_quest_unlocks.Count; i++)
            {
                Database._quest_unlock ql = ctrl.m_curStrategyCity.m_onlyQuest.template.m_quest_unlocks[i];
                if (ql.type == (int)QuestTemplateManager.QuestType.QT_City)
                {
                    Database.City tempCity = Global.character_.GetCity(ql.idobject);
                    cityid.Add(tempCity.idcity);
                }
            }
        }

        for (int i = 0; i < m_allArrowCitys.Count; i++)
        {
            if (m_allArrowCitys[i] == tempStrategyCity.idcity)
            {
                // Newly unlocked cities and start points (pointid 1) get an arrow and a line; in
                // the ready state the line shows now and showArrow2 swaps it for the arrow after
                // 0.5 seconds, otherwise both wait for FromStartStrategyShowAllArrow.
                if (cityid.Contains(tempStrategyCity.idcity) || tempStrategyBlockCtrl.pointid == 1)
                {
                    GameObject objArrow = Instantiate_mainAsset("map/select_jiantou_red") as GameObject;
                    objArrow.transform.parent = tempStrategyBlockCtrl.gameObject.transform;
                    objArrow.transform.localPosition = new Vector3(0f, 0f, 0f);

                    GameObject objArrowXian = Instantiate_mainAsset("map/select_jiantou_red_xian") as GameObject;
                    objArrowXian.transform.parent = tempStrategyBlockCtrl.gameObject.transform;
                    objArrowXian.transform.localPosition = new Vector3(0f, 0f, 0f);

                    if (ctrl.m_strategyTeamCtrl.m_strategyTeamState == StrategyTeam_Ctrl.StrategyTeamState.kReadied)
                    {
                        objArrow.SetActive(false);
                        objArrowXian.SetActive(true);

                        Invoke("showArrow2",0.5f);
                    }
                    else
                    {
                        objArrow.SetActive(false);
                        objArrowXian.SetActive(false);
                    }

                    tempStrategyBlockCtrl.m_arrow = objArrow;
                    tempStrategyBlockCtrl.m_arrow_xian = objArrowXian;
                    // All arrows go into m_objAllowList so the next model rebuild can destroy
                    // them.
                    ctrl.m_objAllowList.Add(objArrow);
                    ctrl.m_objAllowList.Add(objArrowXian);
                }
                else
                {
                    // Any other reachable city gets only the arrow, visible when the team is
                    // ready.
                    GameObject objArrow = Instantiate_mainAsset("map/select_jiantou_red") as GameObject;
                    objArrow.transform.parent = tempStrategyBlockCtrl.gameObject.transform;
                    objArrow.transform.localPosition = new Vector3(0f, 0f, 0f);

                    if (ctrl.m_strategyTeamCtrl.m_strategyTeamState == StrategyTeam_Ctrl.StrategyTeamState.kReadied)
                    {
                        objArrow.SetActive(true);
                    }
                    else
                    {
                        objArrow.SetActive(false);
                    }

                    tempStrategyBlockCtrl.m_arrow = objArrow;
                    ctrl.m_objAllowList.Add(objArrow);
                }
            }
        }
    }
   
    public void SetTeamBarAndSelectTeam()
    {
        // With a cached setting for this campaign, the team bar is filled from it and the model
        // stage starts directly; otherwise the 0x230 request is sent, and its reply leads to the
        // same model stage.
        if (Global.character_.strategySettings.ContainsKey((uint)campaign.idcampaign))
        {
            Database.StrategySetting tempStrategySetting = Global.character_.strategySettings[(uint)campaign.idcampaign];
            ctrl.m_strategyTeamCtrl.Init(tempStrategySetting);
            ctrl.m_selectStreategyTeamCtrl.setTeamInfo();

            AddModelSub();
        }
        else
        {
            cs_strategy_campaign_enter_0x230();
        }

    }
    #endregion

    #region---close---
    public void HideField()
    {
        m_objCampaign.SetActive(false);
    }
    public override void Return()
    {
        // Before the previous UI is reloaded, Return hides the map, clears both static hooks and
        // cancels pending Invoke calls such as showArrow2 and SetFlagToFlase.
        m_objCampaign.SetActive(false);
        MainTop_Ctrl.return_func = null;
        StrategyBlock_Ctrl.SetDel(null);
        base.CancelInvoke();
        BaseAsset.lds.ReloadingPrevUI();
    }


    //找到可以导出的城池
    public List<int> findNextCitys()
    {
        // Start blocks (pointid 1) with an unfinished quest are reachable themselves; finished
        // ones are walked through their unlocks. Example: A is finished and unlocks B (unfinished)
        // and C (finished), and C unlocks D (unfinished); the result is B and D.
        List<int> unlockCityIDs = new List<int>();
        List<int> treeList = new List<int>();
        for (int i = 0; i < ctrl.m_strategyManageCtrl.m_strategyBlockList.Count; i++)
        {
            StrategyBlock_Ctrl tempStrategyBlockCtrl = ctrl.m_strategyManageCtrl.m_strategyBlockList[i];
            StrategyCity tempStrategyCity = Global.character_.GetStrategyCity((uint)tempStrategyBlockCtrl.cityid);
            if (tempStrategyBlockCtrl.pointid == 1)
            {
                if (!tempStrategyCity.m_onlyQuest.finished)
                {
                    unlockCityIDs.Add(tempStrategyBlockCtrl.cityid);
                }
                else 
                {
                    recursionFindCity(tempStrategyCity, ref unlockCityIDs, ref treeList);
                }
            }
        }
        return unlockCityIDs;
    }

    /// <summary>
    /// treeList is a shared work list across the recursion: a visited city removes its own id, and
    /// finished unlocked cities are appended to be walked. Unfinished unlocked cities add their
    /// quest template's idowner once each.
    /// </summary>
    public void recursionFindCity(StrategyCity strategyCity, ref List<int> into_unlockCityIDs, ref List<int> treeList)
    {
        if (treeList.Contains((int)strategyCity.idcity))
        {
            treeList.Remove((int)strategyCity.idcity);
        }
        for (int i = 0; i < strategyCity.m_onlyQuest.template.m_quest_unlocks.Count; i++)
        {
            _quest_unlock qu = strategyCity.m_onlyQuest.template.m_quest_unlocks[i];
            if (qu.type == (int)QuestTemplateManager.QuestType.QT_City)
            {
                StrategyCity ttmStrategyCity = Global.character_.GetStrategyCity((uint)qu.idobject);
                if (!ttmStrategyCity.m_onlyQuest.finished)
                {
                    if (!into_unlockCityIDs.Contains((int)ttmStrategyCity.m_onlyQuest.template.idowner))
                    {
                        into_unlockCityIDs.Add((int)ttmStrategyCity.m_onlyQuest.template.idowner);
                    }
                }
                else
                {
                    treeList.Add((int)ttmStrategyCity.m_onlyQuest.template.idowner);
                }
            }
        }


        if (treeList.Count == 0)
        {
            if (into_unlockCityIDs.Count != 0)
            {
                return;
            }
        }
        else 
        {
            // The recursive call removes its own id and may append more, so the list changes while
            // this loop runs.
            for (int i = 0; i < treeList.Count; i++)
            {
                StrategyCity ttmStrategyCity = Global.character_.GetStrategyCity((uint)treeList[i]);
                recursionFindCity(ttmStrategyCity, ref into_unlockCityIDs, ref treeList);
            }
        }
    }

    //遍历列表，把列表上出现的箭头全部挂上效果
    public void FromStartStrategyShowAllArrow()
    {
        // Shows the line for every block that has both arrow objects and schedules showArrow2 once
        // per such block.
        for (int i = 0; i < ctrl.m_strategyManageCtrl.m_strategyBlockList.Count; i++)
        {
            StrategyBlock_Ctrl tempStrategyBlockCtrl = ctrl.m_strategyManageCtrl.m_strategyBlockList[i];
            if (tempStrategyBlockCtrl.m_arrow != null && tempStrategyBlockCtrl.m_arrow_xian != null)
            {
                tempStrategyBlockCtrl.m_arrow_xian.SetActive(true);
                Invoke("showArrow2", 0.5f);
            }
        }
    }
    public void showArrow2()
    {
        // Swaps each block's line for its arrow, finishing what setArrowEffect or
        // FromStartStrategyShowAllArrow began.
        for (int i = 0; i < ctrl.m_strategyManageCtrl.m_strategyBlockList.Count; i++)
        {
            StrategyBlock_Ctrl tempStrategyBlockCtrl = ctrl.m_strategyManageCtrl.m_strategyBlockList[i];
            if (tempStrategyBlockCtrl.m_arrow != null && tempStrategyBlockCtrl.m_arrow_xian != null)
            {
                tempStrategyBlockCtrl.m_arrow_xian.SetActive(false);
                tempStrategyBlockCtrl.m_arrow.SetActive(true);
            }
        }
    }

    //现在从开始策略显示时，可以触碰的角色 重新渲染一下.
    public void FromStartStrategyShowRoleLight()
    {
        // Moves every role marked m_isShowLight onto the highlight layer, as SelectedByGod skipped
        // doing outside the ready state.
        for (int i = 0; i < ctrl.m_strategyManageCtrl.m_strategyBlockList.Count; i++)
        {
            StrategyBlock_Ctrl tempStrategyBlockCtrl = ctrl.m_strategyManageCtrl.m_strategyBlockList[i];

            if (tempStrategyBlockCtrl.m_isShowLight)
            {
                BaseAsset.SetLayerRecursively(tempStrategyBlockCtrl.m_role, actor_layer_index);
            }
        }
    }


    
    #endregion

}
