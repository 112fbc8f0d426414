/*
 * Fills the detail page of the quest panel from a quest, its sub-quest, an optional strategy city
 * and optional boss-rush data. Init is the only entry point. It resolves the battle, field-type
 * and field-effect templates, then switches whole sections on or off by quest type and play type.
 * It packs drop items into fixed pools of item controllers and sizes backgrounds and text areas
 * from counts and printed text height, ending with one table reposition. field_type, field_effect
 * and m_strategyCity are filled by Init and read afterwards by QuestInfo_ctrl for its tooltip
 * page.
 */
using cross;
using Database;
using UnityEngine;

/// <summary>
/// 关卡信息的副内存
/// control for detail_view of quest information
/// </summary>
public class QuestDetail_ctrl : Base_ctrl
{
   #region fields and properties
    /// <summary>
    /// Set by Init from the battle template, or from the strategy city's rolled battle data, and
    /// left unchanged when no battle template is found.
    /// </summary>
    public _field_type field_type;                      //战场类型
    public _field_effect field_effect;                  //战场效果

    //掉落信息相关
    public GameObject objDropTitle;                     //掉落名部分
    public UITable tbl_ctrl;                            //table controller
    public GameObject objNormal;                        //选中普通关卡的内存
    public GameObject objCountBonus;                    //条件满足掉落
    public GameObject objCountDrop;                     //条件不满足掉落
    public GameObject objAchievmentCondition;           //关卡的成就条件
    public GameObject objBossRush1;                     //挑战部分
    public GameObject objBossRush2;                     //记录部分
    public GameObject objTowerCondition;                //爬塔关卡条件

    public UIGrid gridNormal;                           //普通关卡的掉落grid_controller
    public UIGrid gridCount;                            //条件满足掉落gridcontroller

    /// <summary>
    /// Shared pool of six drop slots used by normal and count-drop quests; Init moves them under
    /// gridNormal or gridCount by play type, packs present drops to the front and deactivates the
    /// rest.
    /// </summary>
    public TreasureItem_ctrl[] treasure_ctrls = new TreasureItem_ctrl[6];
    /// <summary>
    /// Ten reward slots for count-drop quests, one per entry of the quest's count list in list
    /// order; slots past the last entry are deactivated.
    /// </summary>
    public QuestCountItem_ctrl[] count_ctrls = new QuestCountItem_ctrl[10];
    /// <summary>
    /// Four achievement slots, filled from the sub-quest's drop1 to drop4 by SetQuestAchievement.
    /// </summary>
    public QuestAchievementItem_Ctrl[] questAchievementItems = new QuestAchievementItem_Ctrl[4];
    public TreasureItem_ctrl bonus_ctrl;                //boss额外掉落ctrl
    public UISprite sprBonusFrame;                      //额外掉落storyboard

    public UIWidget widgetDesc;                         //无掉落物品关卡的描述文本区
    public UILabel lblCondition;                        //关卡说明文本
    public UILabel lblDesc;                             //关卡描述文本

    public GameObject objSelected;                      //选中框

    //占领区信息部分
    public UISprite sprTerrain;                         //地形
    public UILabel lblTerrain;                          //地形名
    public UISprite sprWeather;                         //地貌
    public UILabel lblWeather;                          //地貌名

    //AOE技能部分
    public UITexture m_texSpec;                         //AOE特技贴图
    public UILabel m_lbName;                            //AOE特技名
    public UILabel m_lbSpecDesc;                        //AOE特技说明
    public GameObject m_objSkill;                       //AOE技能装饰内存

    public QuestSweep_ctrl sweep_ctrl;                  //扫荡部分

    public UITexture m_texVictorySpec;                  //胜利方/攻击方的BUFF
    public GameObject m_objEnemySpec;                   //敌人的数据
    public UISprite m_sprEnemySpec;                     //敌人的头像
    public UILabel m_lbEnemySpec;                       //敌人的名字
    public GameObject m_objStrategyCountBonus;          //攻城战掉落展示
    public UIGrid m_buffGrid;
    public UITexture m_texEnemySpecAfter;               //失败方/防守方的BUFF

    //攻城战信息
    public StrategyCity m_strategyCity;

    //boss战信息
    public UILabel lblChallengeCount;                   //已挑战总数
    public UILabel lblChallengeTime;                    //挑战总计时间
    public UILabel lblHPBar;                            //hp条
    public UIProgressBar pbHPBar;                       //血条

    public UILabel lblFinishTime;                       //我已通关
    public UILabel lblRecordName;                       //当前记录保持者
    public UILabel lblRecordTime;                       //最快通关时间

    public GameObject m_objNoneSpec;                    //暂时隐藏所有策略部分

    public UILabel m_lbPlyaerBuffZi;                    //本关BUFF
    public UILabel m_lbDropZi;                          //本关奖励
    public UILabel m_lbNormalDropZi;                    //本关普通掉落
    public UILabel m_lbNormalBonusZi;                   //本关额外掉落

    /// <summary>
    /// Drops currently shown, packed to the front in the same order as the slot controllers;
    /// entries after the last drop are set to null.
    /// </summary>
    private Treasure[] m_treasures = new Treasure[6]; 
   #endregion

    /// <summary>
    /// 根据数据修改面板内容
    /// quest information changed by data
    /// </summary>
    /// <param name="_ui"></param>
    /// <param name="q"></param>
    /// <param name="qs"></param>
    public void Init(BaseUI _ui, Activity a, Quest q, QuestSub qs, StrategyCity strategyCity, CharacterBossRushLevel brl)
    {
        baseui = _ui;      
        _battle_info battle_info = null;
        m_strategyCity = strategyCity;
        // Starts from a cleared state: both buff textures and the none placeholder are hidden, and
        // each branch below turns back on only what applies.
        HideAllStrategySpec();
        m_lbPlyaerBuffZi.text = Global.getText(742u);
        m_lbDropZi.text = Global.getText(741u);
        m_lbNormalDropZi.text = Global.getText(772u);
        m_lbNormalBonusZi.text = Global.getText(741u);
        // Without a strategy city the battle template comes from the sub-quest, so qs must be
        // non-null here; there is no enemy or buff, and the none placeholder stays visible.
        if (strategyCity == null) 
        {
            battle_info = Global.getTemplate("battle_info", qs.template.idbattle) as _battle_info;
            if (battle_info != null)
            {

                field_type = Global.getTemplate("field_type", battle_info.field_type) as _field_type;
                field_effect = Global.getTemplate("field_effect", battle_info.field_effect) as _field_effect;
            }
            m_objEnemySpec.SetActive(false);
            m_texVictorySpec.gameObject.SetActive(false);
            m_objNoneSpec.SetActive(true);
        }
        else
        {
            // A strategy city carries its own rolled battle data: the battle template, field type
            // and field effect ids come from it instead of the sub-quest, and the field lookups
            // run only when that battle template exists.
            BattleInfoRandom bir = strategyCity.m_battleInfoRandom;
            battle_info = Global.getTemplate("battle_info", bir.idbattle) as _battle_info;
            if (battle_info != null)
            {
                field_type = Global.getTemplate("field_type", bir.idfield_type) as _field_type;
                field_effect = Global.getTemplate("field_effect", bir.idfield_effect) as _field_effect;
            }

            // The enemy block appears only when the city has an enemy speciality; the portrait
            // sprite name is fixed and only the name label changes.
            if (strategyCity.m_dbEnemySpec != null)
            {
                m_objEnemySpec.SetActive(true);
                // 敌人头像的处理
                m_sprEnemySpec.spriteName = "Enemy_icon1";
                m_lbEnemySpec.text = strategyCity.m_dbEnemySpec.name;
            }
            else
            {
                m_objEnemySpec.SetActive(false);
            }

            // Records whether either buff icon was shown, so the none placeholder can be restored
            // when the city has neither.
            bool bHasPlayerBuff = false;
            bool bHasEnemyBuff = false;

            if (strategyCity.m_dbPlayerSpec != null)
            {
                m_texVictorySpec.gameObject.SetActive(true);
                m_texVictorySpec.mainTexture = _ui.LoadTexture("icon/skill/" + strategyCity.m_dbPlayerSpec.tex_icon);
                bHasPlayerBuff = true;
            }
            else
            {
                m_texVictorySpec.gameObject.SetActive(false);
            }

            if (strategyCity.m_dbEnemyAfterSpec != null)
            {
                m_texEnemySpecAfter.gameObject.SetActive(true);
                m_texEnemySpecAfter.mainTexture = _ui.LoadTexture("icon/skill/" + strategyCity.m_dbEnemyAfterSpec.tex_icon);
                bHasEnemyBuff = true;
            }
            else
            {
                m_texEnemySpecAfter.gameObject.SetActive(false);
            }

            if (!bHasPlayerBuff && !bHasEnemyBuff)
            {
                m_objNoneSpec.SetActive(true);
            }
        }

        // Lays out the buff grid again after the icons above were toggled, so the icons that are
        // shown close up.
        m_buffGrid.Reposition();
        
        //设置占领区数据
        if (field_type != null)
        {
            sprTerrain.spriteName = "terrain_" + field_type.icon;
            lblTerrain.text = field_type.name;
        }

        if (field_effect != null)
        {
            sprWeather.spriteName = "weather_" + field_effect.icon;
            lblWeather.text = field_effect.name;
        }

        // Drop area: exactly one of four layouts is shown, picked by quest type and then play
        // type: the AOE speciality panel, strategy drops, normal drops with a boss bonus, or
        // count-based rewards.
        if (q.template.type == (int)EnumActivityEventType.AOE)
        {
            m_objSkill.SetActive(true);
            objNormal.SetActive(false);
            objCountBonus.SetActive(false);
            objCountDrop.SetActive(false);
            m_objStrategyCountBonus.SetActive(false);
            // Without a speciality on the quest's drop, the skill panel is still shown but keeps
            // whatever name, text and icon it held before.
            if (q.drop.speciality != null)
            {
                m_lbName.text = q.drop.speciality.name;
                m_lbSpecDesc.text = q.drop.speciality.desc;

                m_texSpec.mainTexture = baseui.LoadTexture("icon/skill/" + q.drop.speciality.tex_icon);
            }
        }
        // 设置掉落物品的显示
        else if (q.template.type == (int)EnumActivityEventType.StrategyAttack ||
            q.template.type == (int)EnumActivityEventType.StrategyDefense)
        {
            // 攻城战使用特有的掉落显示
            m_objSkill.SetActive(false);
            objNormal.SetActive(false);
            objCountBonus.SetActive(false);
            objCountDrop.SetActive(false);
            m_objStrategyCountBonus.SetActive(true);
            int show_drop_count = 0;
            if (qs != null)
            {
                // Strategy battles have five card slots; present drops are packed to the front
                // through show_drop_count, and an empty slot hides strategy_treasure_ctrls[i] at
                // its own index, which a later packed drop shows and re-initialises.
                for (int i = 0; i < 5; i++) // 5个卡片位置
                {
                    if (qs.show_drops[i] != null)
                    {
                        m_treasures[show_drop_count] = qs.show_drops[i];
                        strategy_treasure_ctrls[show_drop_count].gameObject.SetActive(true);
                        strategy_treasure_ctrls[show_drop_count].Init(baseui, m_treasures[show_drop_count], q);
                        show_drop_count++;
                    }
                    else
                    {
                        strategy_treasure_ctrls[i].gameObject.SetActive(false);
                    }
                }
                // The drop heading shows only when at least one drop was found.
                objDropTitle.SetActive(show_drop_count != 0);
                // Example: drops at indices 0, 2 and 4 fill slots 0 to 2, then this loop hides
                // slots 3 and 4 and nulls m_treasures[3] to [5]; index 5 exists only in
                // m_treasures, so the Length check skips it for the five strategy controllers.
                for (; show_drop_count < 6; show_drop_count++)
                {
                    m_treasures[show_drop_count] = null;
                    if (show_drop_count < strategy_treasure_ctrls.Length)
                    {
                        strategy_treasure_ctrls[show_drop_count].gameObject.SetActive(false);
                    }
                }
            }
            
        }
        else
        {
            int show_drop_count = 0;
            if (qs != null)
            {
                // Same packing as the strategy branch but over six slots; empty entries are not
                // hidden inside the loop, only the trailing slots after the last packed drop.
                for (int i = 0; i < 6; i++)
                {
                    if (qs.show_drops[i] != null)
                    {
                        m_treasures[show_drop_count] = qs.show_drops[i];
                        treasure_ctrls[show_drop_count].Init(baseui, m_treasures[show_drop_count], q);
                        show_drop_count++;
                    }
                }
                objDropTitle.SetActive(show_drop_count != 0);
                for (; show_drop_count < 6; show_drop_count++)
                {
                    m_treasures[show_drop_count] = null;
                    treasure_ctrls[show_drop_count].gameObject.SetActive(false);
                }
            }
            if (q != null)
            {
                // Every play type other than CountDrop uses the normal layout; the boss bonus slot
                // shows the quest's own drop when there is one.
                if (q.template.play_type != (int)EnumQuestPlayType.CountDrop)
                {
                    if (q.drop != null)
                    {
                        bonus_ctrl.Init(baseui, q.drop, q);
                    }

                    m_objSkill.SetActive(false);
                    objNormal.SetActive(true);
                    objCountBonus.SetActive(false);
                    objCountDrop.SetActive(false);
                    m_objStrategyCountBonus.SetActive(false);

                    // The same six controllers serve both layouts, so they must be moved under the
                    // grid that is shown before its Reposition, or they would stay under the
                    // other, hidden grid.
                    for (int i = 0; i < 6; ++i)
                    {
                        treasure_ctrls[i].transform.parent = gridNormal.transform;
                    }

                    gridNormal.Reposition();
                }
                else
                {
                    // 连续战斗 需要条件满足要添加掉落
                    int q_count = 0;
                    // One reward per count entry, marked met when its required count is at most
                    // q.count; e.g. with q.count 3 and thresholds 1, 3 and 5, the first two are
                    // met. An entry whose drop template is missing still advances q_count and
                    // leaves its slot untouched. The list must hold no more than the ten
                    // count_ctrls.
                    for (; q_count < q.template.m_quest_counts.Count; q_count++)
                    {
                        _quest_count count = q.template.m_quest_counts[q_count];
                        _quest_drop drop = Global.getTemplate("quest_drop", count.drop) as _quest_drop;
                        if (drop != null)
                        {
                            Treasure info = new Treasure(drop.treasure_type, drop.param0, drop.param1);
                            count_ctrls[q_count].Init(_ui, info, count.count, (count.count <= q.count));
                        }
                    }

                    // 如果奖励物品小于5显示mc0-140
                    // 不是显示满了的  mc1-276
                    if (q_count < 5)
                    {
                        this.sprBonusFrame.height = 140;
                    }
                    else
                    {
                        this.sprBonusFrame.height = 276;
                    }

                    // Hides every count slot from the first unused index up to ten.
                    for (; q_count < 10; ++q_count)
                    {
                        count_ctrls[q_count].gameObject.SetActive(false);
                    }

                    m_objSkill.SetActive(false);
                    objNormal.SetActive(false);
                    objCountBonus.SetActive(true);
                    objCountDrop.SetActive(true);
                    m_objStrategyCountBonus.SetActive(false);

                    for (int i = 0; i < 6; ++i)
                    {
                        treasure_ctrls[i].transform.parent = gridCount.transform;
                    }

                    gridCount.Reposition();
                }

            }
        }

        // Achievement quests override the drop area chosen above: up to four target slots are
        // filled, the background height follows how many were set, and all drop slots and the
        // heading are hidden. This reads qs.template, so qs is required here.
        if (q.template.play_type == (int)EnumQuestPlayType.Achievement)
        {
            int targetDropCount = 0;
            if (SetQuestAchievement(qs.template.drop1, 0, q))
                targetDropCount++;
            if (SetQuestAchievement(qs.template.drop2, 1, q))
                targetDropCount++;
            if (SetQuestAchievement(qs.template.drop3, 2, q))
                targetDropCount++;
            if (SetQuestAchievement(qs.template.drop4, 3, q))
                targetDropCount++;

            objAchievmentCondition.SetActive(true);
            // The background sprite is optional; without it the condition block is shown at its
            // current size.
            UISprite background = objAchievmentCondition.GetComponent<UISprite>();
            if (background != null)
            {
                int height = 0;
                switch (targetDropCount)
                {
                    case 0:
                        break;
                    case 1:
                        height = 115;
                        break;
                    case 2:
                        height = 195;
                        break;
                    case 3:
                        height = 275;
                        break;
                    case 4:
                        height = 370;
                        break;
                }
                background.SetDimensions(background.width, height);
            }

            //close treasureitem_controller
            for (int i = 0; i < treasure_ctrls.Length; i++)
            {
                treasure_ctrls[i].gameObject.SetActive(false);
            }

            objDropTitle.SetActive(false);
        }
        else
        {
            objAchievmentCondition.SetActive(false);
        }


        //can_sweep也分两种。但老版本中后台没有设置普通关卡can_sweep为false
        //本次修复了can_sweep的问题，但依旧客户端做两种类型扫荡条件的判定
        if (q.template.play_type == (int)EnumQuestPlayType.Normal
            && q.template.can_sweep
            && q.template.type != (int)EnumActivityEventType.StrategyAttack
            && q.template.type != (int)EnumActivityEventType.StrategyDefense
            && q.template.type != (int)EnumActivityEventType.Challenge)
        {
            // Sweep is offered only for the Normal play type with can_sweep set and never for
            // strategy or challenge quests; every other case hides the sweep controls.
            sweep_ctrl.Init(q, a, _ui);
        }
        else
        {
            sweep_ctrl.Hide();
        }


        // Condition text precedence: the battle template's condition string, then the sub-quest's,
        // then the quest's own; the first non-empty one wins, and the quest's text is used even
        // when empty.
        if (battle_info != null && battle_info.condition_str.Length > 0)
        {
            lblCondition.text = battle_info.condition_str;
        }
        else if (qs != null && qs.template.condition.Length > 0)
        {
            lblCondition.text = qs.template.condition;
        }
        else
        {
            lblCondition.text = q.template.condition;
        }

        // The description follows the same rule: the sub-quest text when non-empty, otherwise the
        // quest's.
        if (qs != null && qs.template.desc.Length > 0)
        {
            lblDesc.text = qs.template.desc;
        }
        else
        {
            lblDesc.text = q.template.desc;
        }
        // The description area stays 170 high while the printed text is at most 24 high; taller
        // text grows it by its height minus 30, e.g. a printed height of 60 gives 170 + 60 - 30 =
        // 200.
        if (lblDesc.printedSize.y <= 24)
        {
            widgetDesc.height = 170;
        }
        else
        {
            widgetDesc.height = (int)(170 + lblDesc.printedSize.y - 30);
        }       

        //挑战区参数
        if (brl != null)
        {
            // The challenge block appears once the boss has been attacked; the HP bar is hp over
            // hp_max, e.g. 300 of 1200 gives 0.25, and it keeps its previous value when hp_max is
            // 0.
            if (brl.attacked)
            {
                objBossRush1.SetActive(true);
                lblChallengeCount.text = brl.attack_count.ToString();
                lblChallengeTime.text = TimeUtil.getFormatTime((int)brl.battle_time, false, true);
                lblHPBar.text = brl.hp + "/" + brl.hp_max;
                if (brl.hp_max > 0)
                {
                    pbHPBar.value = (float)brl.hp / brl.hp_max;
                }
            }
            else
            {
                objBossRush1.SetActive(false);
            }

            // The record block appears when the player has killed the boss or anyone holds a
            // record (non-zero record_iduser); missing values show --:-- and an empty name.
            if (brl.killed || brl.record_iduser != 0)
            {
                objBossRush2.SetActive(true);
                if (brl.killed)
                {
                    lblFinishTime.text = TimeUtil.getFormatTime((int)brl.finish_time, false, true);
                }
                else
                {
                    lblFinishTime.text = "--:--";
                }

                if (brl.record_iduser != 0)
                {
                    lblRecordName.text = brl.record_name;
                    lblRecordTime.text = TimeUtil.getFormatTime((int)brl.record_time, false, true);
                }
                else
                {
                    lblRecordName.text = string.Empty;
                    lblRecordTime.text = "--:--";
                }
            }
            else
            {
                objBossRush2.SetActive(false);
            }
        }
        else
        {
            objBossRush1.SetActive(false);
            objBossRush2.SetActive(false);
        }

        //爬塔专属的quest显示
        if(q.template.type == (byte)EnumActivityEventType.Crossfire)
        {
            // Tower quests look up their tower entry by the template's owner id and mark three
            // conditions from status bits 0x1, 0x2 and 0x4; e.g. status 5 marks the first and
            // third as met. The first row is given a zero condition id and parameter.
            objTowerCondition.SetActive(true);
            TowerQuest tq = Global.character_.tower_battle.quests[q.template.idowner];
            if(tq != null)
            {
                questTowerConditions[0].Init(0,0, (tq.status & 0x1)!=0);
                questTowerConditions[1].Init(tq.template.condition1, tq.template.condition1_param, (tq.status &0x2) !=0);
                questTowerConditions[2].Init(tq.template.condition2, tq.template.condition2_param, (tq.status & 0x4) != 0);
            }
        }
        else
        {
            objTowerCondition.SetActive(false);
        }
        

        // Final layout pass, run after every section has been switched on or off and resized, so
        // the table stacks only the sections that ended up active.
        tbl_ctrl.Reposition();
    }

    public void TerrainInfo()
    {
        
    }

    public void WeatherInfo()
    {
        
    }


    /// <summary>
    /// Showing or hiding the page also toggles its selection frame.
    /// </summary>
    public override void Visible()
    {
        base.Visible();
        objSelected.SetActive(true);
    }

    public override void Hide()
    {
        base.Hide();
        objSelected.SetActive(false);
    }

    /// <summary>
    /// Fills achievement slot index from a quest_target template id. Returns true only when the id
    /// is non-zero and the template exists; id 0 hides the slot, while a non-zero id with no
    /// template returns false and leaves the slot as it was.
    /// </summary>
    public bool SetQuestAchievement(uint drop_id, int index, Quest q)
    {
        if (drop_id != 0)
        {
            _quest_target target = Global.getTemplate("quest_target", drop_id) as _quest_target;

            if (target != null)
            {
                questAchievementItems[index].gameObject.SetActive(true);
                questAchievementItems[index].Init(baseui, target, q, index);
                return true;
            }
        }
        else
        {
            this.questAchievementItems[index].gameObject.SetActive(false);
            return false;
        }
        return false;
    }

    // 关闭所有战略描述的个用页面，方便统一操作
    public void HideAllStrategySpec()
    {
        // Leaves the enemy block alone; Init sets it separately in both strategy and non-strategy
        // branches.
        m_texVictorySpec.gameObject.SetActive(false);
        m_texEnemySpecAfter.gameObject.SetActive(false);
        m_objNoneSpec.SetActive(false);
    }

    /// <summary>
    /// Five drop slots for strategy quests, packed like treasure_ctrls; the strategy branch of Init
    /// never indexes past their Length.
    /// </summary>
    public TreasureItem_ctrl[] strategy_treasure_ctrls = new TreasureItem_ctrl[5];

    //爬塔部分
    public QuestTowerItem_ctrl[] questTowerConditions = new QuestTowerItem_ctrl[3];
}
