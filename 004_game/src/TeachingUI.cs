/*
 * Runs the teaching overlay in one of two modes: from a UI screen with a teaching ID
 * (MyloadingFromUI, usually reached through StartUITeaching) or from a battle with a
 * Database.Teaching record (MyLoadingFromBattle). Both modes go through Reloading. Reloading tears
 * down any existing controller, sets Global.isTeachingRunning and queues assets on a coroutine,
 * and Show later builds the shared TeachingAdvance_Ctrl and enters the chosen teaching. The
 * controller sits in static fields on both BaseUI and UIManager, so this class creates, shares and
 * destroys it for every other user. InitFuncs fills Database.Teaching's start and finish delegate
 * tables with the checkN and checkFinishN predicates, which read global character and UI state to
 * decide when each teaching opens or is ended.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class TeachingUI : BaseUI {
    // 从UI关卡进入教学创建时，传教学ID
    public bool m_isHaveBattleTeaching = false;
    public uint m_idteaching;
    // 从BATTLE关卡教学进入创建时，传类
    public Database.Teaching m_battleTeaching = null;

    /// <summary>
    /// Set only by MyLoadingFromBattle, together with the battle teaching record.
    /// </summary>
    public BattleUI battleUI;

    /// <summary>
    /// Static map from teaching ID to card template ID. InitFuncs fills it and the finish
    /// predicates read it with the indexer, so a missing key throws KeyNotFoundException. IDs 3 and
    /// 6 share one template, as do 2, 7 and 8.
    /// </summary>
    public static Dictionary<uint, int> m_dictCardTemplateId = new Dictionary<uint, int>();

    public TeachingUI() : base(){
    }
        
    // marked 从BATTLE关卡教学进入Reload时使用，有教学ID，但是此ID的教学可能没开始
    public void MyLoadingFromBattle(Database.Teaching tempTeaching, BattleUI _battleui){
        // The flag is set before Reloading because Show branches on it after the assets load.
        m_isHaveBattleTeaching = true;
        m_battleTeaching = tempTeaching;
        battleUI = _battleui;

        Reloading ();
    }

    // 从UI关卡进入教学创建
    public void MyloadingFromUI(uint idteaching){
        // If the controller is already running this exact teaching, nothing reloads. The UI is
        // torn down and control passes to Teaching_Ctrl.delegateNextTeaching when one is set,
        // instead of restarting the same teaching.
        if(BaseUI.teachingCtrl != null && BaseUI.teachingCtrl.currentTeaching != null && BaseUI.teachingCtrl.currentTeaching.id == idteaching){
            Destroy();
            if(Teaching_Ctrl.delegateNextTeaching != null){
                Teaching_Ctrl.delegateNextTeaching();
            }

            return;
        }

        m_isHaveBattleTeaching = false;
        m_idteaching = idteaching;
        Reloading ();
    }

    public override void Reloading() {
        // Destroy runs first so that Show finds teachingCtrl null and builds a fresh controller.
        // Destroy also clears Global.isTeachingRunning, which is why the flag is set only after
        // this call.
        this.Destroy();
        Global.isTeachingRunning = true;
        StartCoroutine(this.ReloadingCoroutine());
    }

    IEnumerator<object> ReloadingCoroutine() {
        // Waits for the end of the current frame before queuing assets. Teaching 1 additionally
        // needs one face icon.
        yield return new WaitForEndOfFrame();

        this.AddAsset("ui/restrictedzoneimprove");
        if (m_idteaching == 1) {
            this.AddAsset("icon/face/face33_14");
        }

        // This minor loading indicator stays up through loading and is hidden again by Hide_minor
        // at the end of Show.
        BaseAsset.lds.Visible_minor();

        Logger.Log("teaching reloading");
        this.StartLoading();
    }

    protected override void Show() {
        basebundle = BaseAsset.was.GetAsset("ui/restrictedzone");
        // marked 检查是否有此全局变量
        if (teachingCtrl == null) {
            // Instantiates the prefab under UI Root and hands its TeachingAdvance_Ctrl to Init
            // with this UI. Battle re-entries reuse an existing controller rather than building
            // another.
            GameObject go = (GameObject)NGUIAddChild(GameObject.Find("UI Root"), this.LoadMainAsset("ui/restrictedzoneimprove") as GameObject);

            // marked 创建Teaching_Ctrl对应的Prefab
            TeachingAdvance_Ctrl tctrl = go.GetComponentInChildren<TeachingAdvance_Ctrl>();
            // Both statics must hold the same component, because Visible goes through UIManager's
            // copy while Show and Destroy use BaseUI's.
            BaseUI.teachingCtrl = tctrl;

            UIManager.teachingCtrl = tctrl;
            
            BaseUI.teachingCtrl.Init(this);
        }
        
        // marked 从关卡里的教学进入创建，创建并初始化对应的Teaching_Ctrl，marked 目前每次创建一新的
        if (m_isHaveBattleTeaching == true && BaseUI.teachingCtrl.m_battleTeachingCtrl == null) {
            // BattleTeaching的父节点应该是UI Root不是teachingCtrl，因为会随teachingCtrl打开关闭而打开关闭
            GameObject pgo = (GameObject)NGUIAddChild(GameObject.Find("UI Root"), this.LoadMainAsset("ui/" + m_battleTeaching.template.prefab_name) as GameObject);
            // The prefab name comes from the battle teaching template. The object is created under
            // UI Root and then reparented beneath m_objBattleTeachingTrs.
            pgo.transform.parent = BaseUI.teachingCtrl.m_objBattleTeachingTrs.transform;
            
            // Links the battle controller and the main controller to each other before
            // InitBattleTeaching and independentMode run on them.
            BaseUI.teachingCtrl.m_battleTeachingCtrl = pgo.GetComponent<BattleTeaching_Ctrl>();
            BaseUI.teachingCtrl.m_battleTeachingCtrl.teachingCtrl = BaseUI.teachingCtrl;
            BaseUI.teachingCtrl.InitBattleTeaching();
            BaseUI.teachingCtrl.m_battleTeachingCtrl.independentMode();

            // Each battle sub-step's display_text goes into the text slot with the same index. An
            // empty sub list leaves every slot unset.
            for (int i = 0; i < m_battleTeaching.template.m_teaching_battle_subs.Count; ++i) {
                BaseUI.teachingCtrl.m_battleTeachingCtrl.setTeachingText(i, m_battleTeaching.template.m_teaching_battle_subs[i].display_text);
            }
        }
        
        // marked 退出教学是退出教学UI即可，如果内部创建整个教学的话需要另外退出teachingCtrl
        BaseUI.teachingCtrl.m_objSkip.SetActive(!m_isHaveBattleTeaching);

        // In UI mode, createTeachingById may return null, and EnterUITeaching decides whether the
        // teaching actually starts. On false the UI is hidden, the controller's teaching is
        // finished and the running flag is cleared; on true the UI and its controller are made
        // visible.
        if (m_isHaveBattleTeaching == false) {
            TeachingBase teaching = createTeachingById();
            BaseAsset.lds.Hide();
            // marked 判断开启新教学，需要开启教学的话这里会显示出来
            if (BaseUI.teachingCtrl.EnterUITeaching(m_idteaching, teaching) == false) {
                this.Hide();
                BaseUI.teachingCtrl.FinishTeaching();
                Global.isTeachingRunning = false;
            } else {
                this.Visible();
            }
        } else {
            // Battle mode always shows the UI and enters the battle record, with no start check.
            BaseAsset.lds.Hide();
            this.Visible();
            BaseUI.teachingCtrl.EnterBattleTeaching(m_battleTeaching);
        }
        
        BaseAsset.lds.Hide_minor();

        Logger.Log("Teaching show");
    }

    public override void Visible() {
        base.Visible();
        // marked 这里UIManager里面保存的teachingCtrl一开始是在TeachingUI里面显示出来的时候获取的
        if (UIManager.teachingCtrl != null) {
            UIManager.teachingCtrl.Visible();
        }
    }

    /// <summary>
    /// Maps a teaching ID to its scripted teaching class. IDs not listed, such as 1, 11 or 12, fall
    /// through and return null, which Show passes on unchanged to EnterUITeaching.
    /// </summary>
    public TeachingBase createTeachingById() {
        TeachingBase teach = null;
        switch (m_idteaching) {
            case 2: teach = new TeachingIntensify();
                break;
            case 3: teach = new TeachingGuanJoinTeam();
                break;
            case 4: teach = new TeachingSuShuangJoinTeam();
                break;
            case 5: teach = new TeachingSelectFriend();
                break;
            case 6: teach = new TeachingRoleIntensify();
                break;
            case 7: teach = new TeachingWeaponIntensify();
                break;
            case 8: teach = new TeachingWeaponAdvanced();
                break;
            case 9: teach = new TeachingEnterMainUI();
                break;
            case 10: teach = new TeachingCardDraw();
                break;
            case 13: teach = new TeachingZhangFeiJoinTeam();
                break;
            case 14: teach = new TeachingCardDrawJoinTeam();
                break;
            case 16: teach = new TeachingTraining();
                break;
        }

        return teach;
    }

    public override void Destroy() {
        // Finishes the UI teaching only if one is in progress, then destroys the controller's root
        // object. Both static references are cleared so the next Show rebuilds the controller.
        if (BaseUI.teachingCtrl != null) {
            if (BaseUI.teachingCtrl.m_isUITeaching) {
                BaseUI.teachingCtrl.FinishTeaching();
            }
            UnityEngine.Object.Destroy(BaseUI.teachingCtrl.m_objRootUI);
            BaseUI.teachingCtrl = null;

            UIManager.teachingCtrl = null;
        }
        // Static battle-teaching state on Teaching_Ctrl is reset even when no controller existed.
        Teaching_Ctrl.m_isStartAttackRangeTeaching = false;
        Teaching_Ctrl.battleStep = 0;

        // Stops any pending Invoke calls on this component before the base teardown.
        CancelInvoke ();
        Global.isTeachingRunning = false;
        base.Destroy();
    }

    public static void StartUITeaching(){
        // Loads the first teaching whose Check passes and which isStartTeaching reports as
        // started. At most one teaching loads per call, and which one wins depends on the
        // dictionary's enumeration order.
        foreach (Database.Teaching temp in Global.character_.teachings.Values) {
            bool isCheck = temp.Check();
            if(isCheck){
                // 已经触发并且未完成的教学
                bool isStart = Global.character_.isStartTeaching(temp.idteaching);
                if(isStart){
                    UIManager.getUI<TeachingUI>().MyloadingFromUI(temp.idteaching);
                    return;
                }
            }
        }
    }

    // 关卡结束
    private static bool check1(Database.Teaching d){
        // Start check for teaching 1. It passes while MapUI is enabled and the current campaign ID
        // is 2, and it also sets real_unlock on the record.
        BaseUI ui = UIManager.getUI<MapUI>();
        if(ui.enabled == true && Global.character_.cur_campaign != null && Global.character_.cur_campaign.idcampaign == 2){
            d.real_unlock = true;
            return true;
        }
        return false;
    }

    // 梦传奇地图
    private static bool check2(Database.Teaching d){
        // Checks 2, 3 and 4 use check1's condition but leave real_unlock untouched.
        BaseUI ui = UIManager.getUI<MapUI>();
        if(ui.enabled == true && Global.character_.cur_campaign != null && Global.character_.cur_campaign.idcampaign == 2){
            return true;
        }
        return false;
    }

    // 梦传奇地图
    private static bool check3(Database.Teaching d){
        BaseUI ui = UIManager.getUI<MapUI>();
        if(ui.enabled == true && Global.character_.cur_campaign != null && Global.character_.cur_campaign.idcampaign == 2){
            return true;
        }
        return false;
    }

    // 梦传奇地图
    private static bool check4(Database.Teaching d){
        BaseUI ui = UIManager.getUI<MapUI>();
        if(ui.enabled == true && Global.character_.cur_campaign != null && Global.character_.cur_campaign.idcampaign == 2){
            return true;
        }
        return false;
    }

    // 逐鹿中原好友选择界面
    private static bool check5(Database.Teaching d){
        // Passes whenever SelectFriendUI is enabled, with no campaign condition.
        BaseUI ui = UIManager.getUI<SelectFriendUI>();
        if(ui.enabled == true){
            d.real_unlock = true;
            return true;
        }
        return false;
    }

    // 梦传奇地图
    private static bool check6(Database.Teaching d){
        BaseUI ui = UIManager.getUI<MapUI>();
        if(ui.enabled == true && Global.character_.cur_campaign != null && Global.character_.cur_campaign.idcampaign == 2){
            d.real_unlock = true;
            return true;
        }
        return false;
    }

    // 梦传奇地图 完成任务7
    private static bool check7(Database.Teaching d){
        bool b = UIManager.getUI<MapUI>().enabled;

        // Quest 55 must be at progress 1 here and at progress 2 in check8, so at most one of
        // teachings 7 and 8 can pass on the same state. GetQuest's result is dereferenced
        // directly.
        if(Global.character_.GetQuest(55).progress == 1 && UIManager.getUI<MapUI>().enabled == true && Global.character_.cur_campaign != null && Global.character_.cur_campaign.idcampaign == 2){
            d.real_unlock = true;
            return true;
        }
        return false;
    }

    // 梦传奇地图 完成任务8
    private static bool check8(Database.Teaching d){
        if(Global.character_.GetQuest(55).progress == 2 && UIManager.getUI<MapUI>().enabled == true && Global.character_.cur_campaign != null && Global.character_.cur_campaign.idcampaign == 2){
            return true;
        }
        return false;
    }

    // 主城界面
    private static bool check9(Database.Teaching d){
        BaseUI ui = UIManager.getUI<MainUI>();
        if(ui.enabled == true){
            d.real_unlock = true;
            return true;
        }
        return false;
    }

    // 主地图
    private static bool check10(Database.Teaching d){
        BaseUI ui1 = UIManager.getUI<MainUI>();
        BaseUI ui2 = UIManager.getUI<MapUI>();
        // Either MainUI or MapUI being enabled is enough, with no campaign test. check11 repeats
        // this condition.
        if(ui1.enabled == true || ui2.enabled == true){
            d.real_unlock = true;
            return true;
        }
        return false;
    }

    // 主界面
    private static bool check11(Database.Teaching d){
        BaseUI ui1 = UIManager.getUI<MainUI>();
        BaseUI ui2 = UIManager.getUI<MapUI>();
        if(ui1.enabled == true || ui2.enabled == true){
            d.real_unlock = true;
            return true;
        }
        return false;
    }

    // 梦传奇地图 开启12章教学
    private static bool check13(Database.Teaching d){
        BaseUI ui2 = UIManager.getUI<MapUI>();
        // Passes on MapUI with campaign 2 or on an enabled MainUI. Unlike check14, it never sets
        // real_unlock.
        if(ui2.enabled == true && Global.character_.cur_campaign != null && Global.character_.cur_campaign.idcampaign == 2){
            return true;
        }
        BaseUI ui1 = UIManager.getUI<MainUI>();
        if(ui1.enabled == true){
            return true;
        }
        return false;
    }

    // 梦传奇地图 开启13章教学
    private static bool check14(Database.Teaching d){
        BaseUI ui2 = UIManager.getUI<MapUI>();
        if(ui2.enabled == true && Global.character_.cur_campaign != null && Global.character_.cur_campaign.idcampaign == 2){
            d.real_unlock = true;
            return true;
        }

        BaseUI ui1 = UIManager.getUI<MainUI>();
        if(ui1.enabled == true){
            d.real_unlock = true;
            return true;
        }
        return false;
    }

    // 梦传奇地图 开启15章
    private static bool check16(Database.Teaching d){
        BaseUI ui = UIManager.getUI<MainUI>();
        // Example: MainUI enabled, level 5 and 4 cards fails. Owning a fifth card makes it pass.
        if(ui.enabled == true && Global.character_.level >= 5 && Global.character_.cards.Count >= 5){
            d.real_unlock = true;
            return true;
        }
        return false;
    }


    /// <summary>
    /// Must run before the delegate tables or m_dictCardTemplateId are consulted, since the finish
    /// predicates index the map directly. IDs 12 and 15 get no start or finish function.
    /// </summary>
    public static void InitFuncs() {        
        // 1 战斗结束
        Database.Teaching.checkStartFuncs[1] = check1;

        // 2 主体场景-强化
        // 3 主体场景-在队伍界面选择关羽上阵
        // 4 主体场景-在队伍界面选择苏双上阵
        // 5 主体场景-逐鹿中原 在“请选择支援好友”界面
        // 6 主体场景-角色强化 步兵详细信息
        // 7 主体场景-武器强化 步兵详细信息
        // 8 主体场景-武器进阶 步兵详细信息
        Database.Teaching.checkStartFuncs[2] = check2;
        Database.Teaching.checkStartFuncs[3] = check3;
        Database.Teaching.checkStartFuncs[4] = check4;
        Database.Teaching.checkStartFuncs[5] = check5;
        Database.Teaching.checkStartFuncs[6] = check6;
        Database.Teaching.checkStartFuncs[7] = check7;
        Database.Teaching.checkStartFuncs[8] = check8;

        // 9 武将招募教学
        Database.Teaching.checkStartFuncs[9] = check9;

        // 10 主界面 
        //                  第三关结束也有可能在关卡地图在list开启
        Database.Teaching.checkStartFuncs[10] = check10;

        // 11 主地图
        Database.Teaching.checkStartFuncs[11] = check11;

        // 13 12章
        Database.Teaching.checkStartFuncs[13] = check13;
        Database.Teaching.checkStartFuncs[14] = check14;

        // 16 15章
        Database.Teaching.checkStartFuncs[16] = check16;

        

        // Only finish checks that look up a card need an entry here. Checks 5, 9, 10, 11, 14 and
        // 16 read none.
        m_dictCardTemplateId[1] = 1673;
        m_dictCardTemplateId[2] = 1425;
        m_dictCardTemplateId[3] = 1674;
        m_dictCardTemplateId[4] = 1583;
        m_dictCardTemplateId[6] = 1674;
        m_dictCardTemplateId[7] = 1425;
        m_dictCardTemplateId[8] = 1425;
        m_dictCardTemplateId[13] = 1454;

        // 强化界面
        Database.Teaching.checkFinishFuncs[1] = checkFinish1;
        // 角色强化界面
        Database.Teaching.checkFinishFuncs[2] = checkFinish2;
        // 兵团配置界面
        Database.Teaching.checkFinishFuncs[3] = checkFinish3;
        // 监军上阵界面
        Database.Teaching.checkFinishFuncs[4] = checkFinish4;
        // 请选择支援好友界面
        Database.Teaching.checkFinishFuncs[5] = checkFinish5;
        //“角色强化”步兵详细信息界面
        Database.Teaching.checkFinishFuncs[6] = checkFinish6;
        //“武器强化”步兵详细信息界面
        Database.Teaching.checkFinishFuncs[7] = checkFinish7;
        //“武器进阶”步兵详细信息界面
        Database.Teaching.checkFinishFuncs[8] = checkFinish8;
        //武将招募教学
        Database.Teaching.checkFinishFuncs[9] = checkFinish9;
        // 解锁主功能界面大地图海域功能
        Database.Teaching.checkFinishFuncs[10] = checkFinish10;

        Database.Teaching.checkFinishFuncs[11] = checkFinish11;


        Database.Teaching.checkFinishFuncs[13] = checkFinish13;

        Database.Teaching.checkFinishFuncs[14] = checkFinish14;

        Database.Teaching.checkFinishFuncs[16] = checkFinish16;
    }

    /// <summary>
    /// A finish check calls FinishTeaching on the record's ID and returns true when its condition
    /// holds. Here the condition is that the card for template m_dictCardTemplateId[1] isn't owned,
    /// or the character holds 25 or more cards. Example: with 25 cards the teaching ends even if
    /// the card is present.
    /// </summary>
    private static bool checkFinish1(Database.Teaching d){
        Database.Card c = Global.character_.getCardfromIdTemplate(m_dictCardTemplateId[1]);
        if(c == null || Global.character_.cards.Count >= 25){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish2(Database.Teaching d){
        Database.Card c = Global.character_.getCardfromIdTemplate(m_dictCardTemplateId[2]);
        // Also ends when rankup_materials has no key 257.
        if(c == null || !Global.character_.rankup_materials.ContainsKey(257) || Global.character_.cards.Count >= 25){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish3(Database.Teaching d){
        Database.Card c = Global.character_.getCardfromIdTemplate(m_dictCardTemplateId[3]);
        // Tests only the first team and ends once isSoldierFull reports it full or the card is
        // missing.
        if(c == null || Global.character_.teams[0].isSoldierFull()){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish4(Database.Teaching d){
        Database.Card c = Global.character_.getCardfromIdTemplate(m_dictCardTemplateId[4]);
        // Same as checkFinish3, but tests the adviser slots instead.
        if(c == null || Global.character_.teams[0].isAdviserFull()){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish5(Database.Teaching d){
        return false;
    }


    private static bool checkFinish6(Database.Teaching d){
        Database.Card c = Global.character_.getCardfromIdTemplate(m_dictCardTemplateId[6]);
        if(c == null || Global.character_.cards.Count >= 25){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        // After the shared card and count test, this also ends the teaching if no owned card has
        // the IMMORTAL template type. checkFinish7 and checkFinish8 repeat this with ATTACK_CASTER
        // and SUPPORT_CASTER.
        if(!isHaveCardType(Database._card_template.TYPE.IMMORTAL)){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish7(Database.Teaching d){
        Database.Card c = Global.character_.getCardfromIdTemplate(m_dictCardTemplateId[7]);
        if(c == null || Global.character_.cards.Count >= 25){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        if(!isHaveCardType(Database._card_template.TYPE.ATTACK_CASTER)){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish8(Database.Teaching d){
        Database.Card c = Global.character_.getCardfromIdTemplate(m_dictCardTemplateId[8]);
        if(c == null ||  Global.character_.cards.Count >= 25){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        if(!isHaveCardType(Database._card_template.TYPE.SUPPORT_CASTER)){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish9(Database.Teaching d){
        return false;
    }

    private static bool checkFinish10(Database.Teaching d){
        Database.CardPackage cardPackage = Global.character_.GetCardPackage(1);
        // Ends when card package 1 is absent or checkBonus("gold", 0, 2) returns false.
        if(cardPackage == null || !Global.character_.checkBonus("gold", 0, 2)){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish11(Database.Teaching d){
        Database.CardPackage cardPackage = Global.character_.GetCardPackage(3);
        // Example: 499 friend points ends teaching 11, while 500 keeps it running as long as
        // package 3 exists.
        if(cardPackage == null || Global.character_.friend_point < 500){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish13(Database.Teaching d){
        Database.Card c = Global.character_.getCardfromIdTemplate(m_dictCardTemplateId[13]);
        if(c == null || Global.character_.teams[0].isSoldierFull()){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish14(Database.Teaching d){
        // Unlike checkFinish13 there is no card lookup; only a full first team ends it.
        if(Global.character_.teams[0].isSoldierFull()){
            BaseUI.GetTeachingCtrl().FinishTeaching(d.idteaching);
            return true;
        }

        return false;
    }

    private static bool checkFinish16(Database.Teaching d){
        return false;
    }

    /// <summary>
    /// Linear scan of the owned cards, comparing each template's char type with the enum value cast
    /// to char. Returns false when no cards are owned.
    /// </summary>
    private static bool isHaveCardType(Database._card_template.TYPE type){
        foreach (var var in Global.character_.cards.Values) {
            if(var.template.type == (char)type){
                return true;
            }
        }

        return false;
    }
}
