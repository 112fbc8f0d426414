/*
 * Runs the main screen: it loads assets for the current team's cards and for poster slides, places
 * a model for each card at a free wayspot in the capital scene, and then shows queued popups.
 * Reloading queues fixed assets plus AddRoleAssets(false) and starts the base loading, after which
 * Show builds the Main_ctrl panel and the capital once and calls MakeRoles. Each Visible runs
 * AddRoleAssets(true) as a sub-load, and AssetAllLoaded then rebuilds either the roles or the chat
 * faces. AddRoleAssets fills role_cards and poster_slides, and MakeRoles reads them, while roles
 * keeps models alive between rebuilds. The packet handler and teaching delegate set in Visible are
 * cleared again in Hide.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MainUI : BaseUI
{
    Capital_ctrl capital_ctrl;
    Main_ctrl ctrl;
    GOPool gameobject_pool_ = new GOPool();
    /// <summary>
    /// Team roles first, then advisers, in team order; entries can be null, and MakeRoles keeps
    /// roles index-aligned with this list.
    /// </summary>
    List<Database.Card> role_cards = new List<Database.Card>();
    /// <summary>
    /// Keyed by slide id, so the two synthetic slides use the fixed ids uint.MaxValue and
    /// uint.MaxValue - 1 to stay apart from each other and are overwritten, not duplicated, on each
    /// rebuild.
    /// </summary>
    Dictionary<uint, Database._poster_slide> poster_slides = new Dictionary<uint, Database._poster_slide>();
    List<MyRole> roles = new List<MyRole>();
    /// <summary>
    /// Starts at 0, so the first Visible that has a voiced card plays a voice at once.
    /// </summary>
    uint last_voice_time = 0;
    int actor_layer;
    string[] ignore_asset_names = new string[] {
		"battle/ground/shadow",
		"battle/soldier/main_idle"
	};
    public enum State { kMainUI, kMapUI, kWorldUI, kIndexUI, kWarlordConstructUI };
    public static State m_state = State.kMainUI;
    /// <summary>
    /// Per-card scene state; model_name and animator_name record what is loaded so CreateModel can
    /// skip reloading when nothing changed.
    /// </summary>
    class MyRole
    {
        public Database.Card card;
        public string model_name;
        public string animator_name;
        public GameObject root;
        public GameObject model;	// clone
        public GameObject shadow;	// clone
        public MyRole(Database.Card d)
        {
            card = d;
        }
    }
    protected override void Start()
    {
        base.Start();
        actor_layer = LayerMask.NameToLayer("HighlightActor");
        m_refresh_time_max = 1f;
    }
    void Update()
    {
        if (!CheckRefresh()) return;
        if (capital_ctrl != null)
            capital_ctrl.UpdateRedAll();
    }

    public void MyLoading()
    {
        Reloading();
    }
    /// <summary>
    /// Collects the soldier model, optional idle controller and voice assets for every non-null
    /// card, releases cached battle assets no longer listed, and queues the missing ones. It then
    /// rebuilds the slide list and queues its images. With bSub true the queue goes through the
    /// sub-loader and starts at once; otherwise it is loaded by the StartLoading that Reloading
    /// triggers.
    /// </summary>
    void AddRoleAssets(bool bSub)
    {
        Database.Team current = Global.character_.m_currentTeam;
        role_cards.Clear();
        for (int i = 0; i < current.roles.Count; ++i)
            role_cards.Add(current.roles[i]);
        for (int i = 0; i < current.advisers.Count; ++i)
            role_cards.Add(current.advisers[i]);
        LeanList<string> asset_list = new LeanList<string>();
        for (int i = 0; i < role_cards.Count; ++i)
        {
            if (null == role_cards[i])
                continue;
            Database.Card card = role_cards[i];
            asset_list.Add("battle/soldier/" + card.model_name);
            // A card's own idle controller is listed only when the asset hash reports a non-zero
            // size for it; CreateModel uses the same test to choose it.
            if (AssetHash.GetSize("battle/soldier/" + card.idle_name) > 0)
                asset_list.Add("battle/soldier/" + card.idle_name);
            card.getVoiceList((byte)6, asset_list);
            card.getVoiceList((byte)7, asset_list);
        }
        // Names are gathered first and removed afterwards, because removing from my_cached_objects
        // while enumerating its keys would throw.
        List<string> remove_assets = new List<string>();
        foreach (string name in my_cached_objects.Keys)
        {
            if (!name.StartsWith("battle"))
                continue;
            else{
                bool bIgnore = false;
                for (int i = 0; i < ignore_asset_names.Length; ++i)
                {
                    if (ignore_asset_names[i] == name)
                        bIgnore = true;
                }
                if (bIgnore)
                    continue;
                if (asset_list.Contains(name))
                    bIgnore = true;
                if (!bIgnore)
                    remove_assets.Add(name);
            }
        }
        for (int i = 0; i < remove_assets.Count; ++i) {
            BaseAsset.DecrObjectRef(remove_assets[i], this.ToString());
            my_cached_objects.Remove(remove_assets[i]);
        }
        // Only assets not already cached are queued, so repeat calls for an unchanged team queue
        // no models.
        for (int i = 0; i < asset_list.Count; ++i)
        {
            if (!my_cached_objects.ContainsKey(asset_list[i]))
            {
                if (bSub)
                    AddAssetSub(asset_list[i]);
                else
                    AddAsset(asset_list[i], false);
            }
        }
        poster_slides.Clear();
        Dictionary<uint, object> templates = Global.getTemplates("poster_slide");
        foreach (object o in templates.Values)
        {
            Database._poster_slide ps = o as Database._poster_slide;
            // Type 1 with end_time 0 skips the time check and is always shown; type 1 otherwise
            // needs start_time <= Now <= end_time.
            if (ps.time_type == 1 && ps.end_time != 0)
            {
                if (ps.start_time > TimeUtil.Now || ps.end_time < TimeUtil.Now)
                    continue;
            }
            else if (ps.time_type == 2)
            {
                if (ps.start_time + Global.character_.register_day_time > TimeUtil.Now || ps.end_time + Global.character_.register_day_time < TimeUtil.Now)
                    continue;
            }
            if (ps.system == "activity")
            {
                if (false == Global.CheckPageActive(ps.page, ps.page_id))
                    continue;
            }
            poster_slides[ps.id] = ps;
        }
        // Adds a synthetic slide only while the charge package exists and has not been taken; its
        // discount travels in itemid.
        if (Global.charge_package != null && Global.charge_package.got == false)
        {
            Database._poster_slide slide = new Database._poster_slide();
            slide.id = uint.MaxValue;
            slide.image = "poster/poster_slide3";
            slide.start_time = Global.charge_package.start_time;
            slide.end_time = Global.charge_package.end_time;
            slide.system = "charge_package";
            slide.itemid = (uint)Global.charge_package.discount;
            poster_slides[slide.id] = slide;
        }
		// The event slide is added only while Now lies strictly between the event's start and end
		// times.
		if (Global.ptevent != null && Global.ptevent.start_time < TimeUtil.Now && Global.ptevent.end_time > TimeUtil.Now)
		{
			Database._poster_slide slide = new Database._poster_slide();
			slide.id = uint.MaxValue - 1;
			slide.image = "poster/poster_slide4";
			slide.start_time = Global.ptevent.start_time;
			slide.end_time = Global.ptevent.end_time;
			slide.system = "ptevent";
			slide.itemid = Global.ptevent.idactivity;
			poster_slides[slide.id] = slide;
		}
        foreach (Database._poster_slide ps in poster_slides.Values)
        {
			// Images given with the web scheme prefix are queued with the extra flag as given; any
			// other image is looked up under "icon/".
			if (ps.image.StartsWith("http://"))
			{
				if (bSub)
					AddAssetSub(ps.image, true);
				else
					AddAsset(ps.image, false, true);
			}
			else
			{
				if (bSub)
					AddAssetSub("icon/" + ps.image);
				else
					AddAsset("icon/" + ps.image, false);
			}
        }
        if (bSub)
            StartLoadingSub();
    }
    public override void Reloading()
    {
        ui_name = "main";
        Logger.Log("MainUI Reloading");
        BGMHandler.Instance.Play("music/san_12", true);
        AddAsset("ui/main");
        AddAsset("ui/bubble_left");
        AddAsset("ui/bubble_right");
        AddAsset("capital/capital");
        AddAsset("battle/ground/shadow");
        AddAsset("battle/soldier/main_idle");

        AddRoleAssets(false);

        // When the load screen is already shown, loading starts directly; otherwise the screen is
        // made visible together with the loading.
        if (false == BaseAsset.lds.IsVisible())
            VisibleLoadScreenAndLoading();
        else
            StartLoading();
    }
    /// <summary>
    /// Returns a GameObject only when a model is instantiated during this call; when the existing
    /// model is reused it returns null, and MakeRoles then leaves that model's transform as it is.
    /// </summary>
    GameObject CreateModel(Database.UnitModel unit_model, Database._weapon_model_perform weapon_model, MyRole role)
    {
        if (null == unit_model)
            return null;
        GameObject model = null;
        // A model built from a different unit model name is destroyed so a fresh one is loaded
        // below.
        if (null != role.model && role.model_name != unit_model.model)
        {
            Destroy(role.model);
            role.model = null;
        }
        if (null == role.model)
        {
            role.model_name = unit_model.model;
            UnityEngine.Object obj = LoadMainAsset("battle/soldier/" + unit_model.model);
            // A missing soldier asset falls back to the shared dummy model.
            if (null == obj)
                obj = LoadMainAsset(Global.dummy_model);
            model = Instantiate(obj) as GameObject;
            if (null == model)
                return null;
            role.model = model;
        }
        CapitalRole_ctrl ac = role.model.AddMissingComponent<CapitalRole_ctrl>();
        ac.card = role.card;
        // Defaults to the main_idle controller with animator template 31; a card whose own idle
        // asset exists uses that controller and the card's own animator setting instead.
        Database._animator_setting animator_setting = Global.getTemplate("animator_setting", 31) as Database._animator_setting;
        string animator_file = "battle/soldier/main_idle";
        if (AssetHash.GetSize("battle/soldier/" + role.card.idle_name) > 0)
        {
            animator_file = "battle/soldier/" + role.card.idle_name;
            animator_setting = role.card.animator_setting;
        }
        // The controller is reloaded when the chosen file differs from the last one, or when the
        // animator has lost its controller even though the file is unchanged.
        if (animator_file != role.animator_name || (null == ac.animator.runtimeAnimatorController && animator_file.Length > 0))
        {
            UnityEngine.Object obj = LoadMainAsset(animator_file);
            RuntimeAnimatorController animation_controller = obj as RuntimeAnimatorController;
            if (null != animation_controller)
            {
                int idle_idx = unit_model.template.idle_animation;
                int hello_idx = unit_model.template.hello_animation;
                // The default idle at the wayspot named "waitspot007" uses idle index 4. This
                // reads role.root's parent, which is null when the root was not placed under a
                // wayspot.
                if (0 == animator_file.CompareTo("battle/soldier/main_idle") && null != role.root.transform.parent && role.root.transform.parent.gameObject.name == "waitspot007")
                {
                    idle_idx = 4;
                }
                ac.SetAnimationController(animation_controller, animator_setting, idle_idx, hello_idx);
            }
            role.animator_name = animator_file;
        }
        // A shadow is created once per role under its root and follows the simple-shadow option,
        // which QualitySetting applies again later.
        if (null == role.shadow)
        {
            role.shadow = Instantiate_mainAsset("battle/ground/shadow") as GameObject;
            role.shadow.transform.parent = role.root.transform;
            role.shadow.transform.localPosition = new Vector3(0, 0.01f, 0);
            role.shadow.SetActive(SysOptionUI.IsSimpleShadow());
        }

        return model;
    }
    /// <summary>
    /// Works in three passes: it destroys roles whose card id left the team, builds a new list
    /// aligned with role_cards that reuses surviving roles by id, and then creates roots and models
    /// where needed. Example: role_cards [A, null, B] and roles [B, C] gives C destroyed and roles
    /// [new A, null, B].
    /// </summary>
    void MakeRoles()
    {
        for (int i = 0; i < roles.Count; ++i)
        {
            MyRole old = roles[i];
            if (null == old)
                continue;
            bool remove = true;
            for (int j = 0; j < role_cards.Count; ++j)
            {
                if (null != role_cards[j] && old.card.id == role_cards[j].id)
                {
                    remove = false;
                    break;
                }
            }
            if (remove)
            {
                // The root is also removed from game_objects so the base class does not keep a
                // reference to the destroyed object.
                if (old.root != null)
                {
                    game_objects.Remove(old.root);
                    DestroyImmediate(old.root);
                }
                roles[i] = null;
            }
        }
        List<MyRole> new_roles = new List<MyRole>();
        for (int i = 0; i < role_cards.Count; ++i)
        {
            if (null == role_cards[i])
            {
                new_roles.Add(null);
                continue;
            }

            bool found = false;
            for (int j = 0; j < roles.Count; ++j)
            {
                if (null == roles[j])
                    continue;
                if (roles[j].card.id == role_cards[i].id)
                {
                    new_roles.Add(roles[j]);
                    found = true;
                    break;
                }
            }
            if (found == false)
                new_roles.Add(new MyRole(role_cards[i]));
        }
        roles = new_roles;
        for (int i = 0; i < roles.Count; ++i)
        {
            if (null == roles[i])
                continue;
            MyRole role = roles[i];
            Database.Card c = role.card;
            if (role.root == null)
            {
                GameObject root_obj = new GameObject(c.template.name);
                // The root goes to the first wayspot with no children; when every wayspot is
                // occupied it stays unparented, and the zero local position below then places it
                // at the world origin.
                for (int j = 0; j < capital_ctrl.wayspots.Length; ++j)
                {
                    if (0 == capital_ctrl.wayspots[j].transform.childCount)
                    {
                        root_obj.transform.parent = capital_ctrl.wayspots[j].transform;
                        break;
                    }
                }
                root_obj.transform.localPosition = Vector3.zero;
                root_obj.transform.localRotation = Quaternion.identity;
                role.root = root_obj;
                game_objects.Add(root_obj);
            }
            Database._weapon_model_perform perform = Database.Weapon.getWeaponModelPerform(c.weapon.template.idweapon_model, c.unit_animation.id);
            GameObject model = CreateModel(c.unit_model, perform, role);
            if (model != null)
            {
                // A newly built model is placed at its root's origin and moved to the highlight
                // layer looked up in Start.
                model.transform.parent = role.root.transform;
                model.transform.localPosition = Vector3.zero;
                model.transform.localRotation = Quaternion.identity;
                BaseAsset.SetLayerRecursively(model, actor_layer);
            }
        }

        // Slides are handed to the panel after the roles are built, using the list the last
        // AddRoleAssets made.
        ctrl.MakeSlides(poster_slides);
    }
    protected override void Show()
    {
        Logger.Log("MainUI Show Start");
        // The "main" panel is created only on the first Show or after Destroy; later calls reuse
        // it.
        basebundle = BaseAsset.was.GetAsset("ui/main");
        if (null == ctrl)
        {
            GameObject root = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "main") as GameObject);
            basectrl = ctrl = root.GetComponent<Main_ctrl>();
            ctrl.Init(this);
        }
        if (null == capital_ctrl)
        {
            GameObject new_buildings = Instantiate_mainAsset("capital/capital") as GameObject;
            game_objects.Add(new_buildings);
            capital_ctrl = new_buildings.GetComponent<Capital_ctrl>();
            new_buildings.GetComponent<ApplyLightmap>().enabled = true;
            // NPCs in the capital get their speech bubbles through CreateBubble.
            NpcBehaviour.createBubble = CreateBubble;
        }
        MakeRoles();
        // The capital asset is cached once its instance exists.
        if (used_assets.Contains("capital/capital"))
            _CacheObject(used_assets.IndexOf("capital/capital"), "capital/capital", true);

        Visible2();
        BaseAsset.lds.ClearUI();
        SysOptionUI.quality_func = QualitySetting;
        // A character still marked as in battle gets the battle restart request sent from here.
        if (Global.character_.isbattling)
            UIManager.getUI<RootUI>().cs_battle_restart_0x104();
        Logger.Log("MainUI Show End");
        UIManager.getBottomCtrl().checkUnlockSystem();
    }
    /// <summary>
    /// Runs after a sub-load ends; while chat is open only the chat faces are rebuilt, and the
    /// roles are left as they were.
    /// </summary>
    protected override void AssetAllLoaded()
    {
        if (ctrl.chat_ctrl.IsVisible())
            ctrl.chat_ctrl.MakeFaces();
        else
            MakeRoles();
    }
    /// <summary>
    /// Destroys the capital and drops both controller references so that the next Show creates them
    /// again; role roots are not destroyed here.
    /// </summary>
    public override void Destroy()
    {
        if (null != capital_ctrl)
            DestroyImmediate(capital_ctrl.gameObject);
        capital_ctrl = null;
        ctrl = null;
        roles.Clear();
        gameobject_pool_.Clear();
        base.Destroy();
    }
    public override void Visible()
    {
        base.Visible();

        // Init runs again on every Visible, and AddRoleAssets(true) starts the sub-load that ends
        // in AssetAllLoaded.
        ctrl.Init(this);
        AddRoleAssets(true);
        if (null != capital_ctrl)
            capital_ctrl.Visible();
        UIManager.HideBackground();

        UIManager.getBottomCtrl().Visible();
        UIManager.getTopCtrl().VisibleMain();
        UIManager.getTopCtrl().objAp.SetActive(true);
        UIManager.getTopCtrl().objMoney.SetActive(false);

        // Candidates are cards with at least one type 7 voice asset, and one is chosen at random.
        LeanList<Database.Card> role_candidates = new LeanList<Database.Card>();
        for (int i = 0; i < role_cards.Count; ++i)
        {
            Database.Card c = role_cards[i];
            if (null == c)
                continue;
            LeanList<string> voice_list = Database.Card.getVoiceList(c.idcard_template, (byte)7, null, c.idcard_fashion);
            if (voice_list.Count > 0)
                role_candidates.Add(c);
        }
        // Voices are throttled: with last_voice_time 1000, the next voice can play only once Now
        // exceeds 1180.
        if (role_candidates.Count > 0 && TimeUtil.Now > last_voice_time + 180u)
        {
            int pick_idx = UnityEngine.Random.Range(0, role_candidates.Count);
            SoundEffectHandler.Instance.PlayVoice(role_candidates[pick_idx].idcard_template, 7, role_candidates[pick_idx].idcard_fashion);
            last_voice_time = TimeUtil.Now;
        }

		Teaching_Ctrl.delegateNextTeaching = TeachingUI.StartUITeaching;
		TeachingUI.StartUITeaching();

        m_state = State.kMainUI;
        // Starts the popup chain, which runs only while the character is not in battle.
        PopupWindow(true, null);

        // The global events handler stays registered only while this screen is visible; Hide
        // clears it.
        Global.m_client.handler_set(7, sc_global_events_0x07);

        // Clearing the flag means the packet handler rebuilds slides only when the package changes
        // again after this point.
        if (Global.charge_package != null) Global.charge_package.changed = false;
    }
    /// <summary>
    /// Shows at most one popup per call, in priority order: the asset-changed box, then, when no
    /// teaching runs, notice, app review, help bonus and poster promotion. The help bonus and
    /// promotion screens get PopupWindow as their callback, so closing one calls this again and the
    /// next pending popup appears; their flags are cleared, so each shows once.
    /// </summary>
    void PopupWindow(bool bOK, object arg)
    {
        if (Global.character_.isbattling) return;
        if (Global.asset_changed)
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(583), AssetChangedOK);
        else if (!Global.isTeachingRunning)
        {
            if (Global.notice_changed)
                UIManager.getUI<NoticePopupUI>().gotoNotice();
			else if (Global.want_appreview)
			{
				UIManager.getUI<AppReviewUI>().SubLoading();
				Global.want_appreview = false;
			}
           else if (Global.check_help_bonus)
            {
                BuddyUI.cs_buddy_help_bonus_0x10B(true, PopupWindow);
                Global.check_help_bonus = false;
            }
            else
            {
                Database.PosterPromotion pp = Global.getPosterPromotion();
                if (null != pp)
                    UIManager.getUI<PosterPromotionUI>().SubLoading(pp, PopupWindow);
            }
        }
    }
    public override void Hide()
    {
        base.Hide();
        if (null != capital_ctrl)
            capital_ctrl.Hide();
        UIManager.getBottomCtrl().Hide();
        UIManager.getTopCtrl().Hide();
        UIManager.VisibleBackground();

        Teaching_Ctrl.delegateNextTeaching = null;

        Global.m_client.handler_set(7, null);
    }
    /// <summary>
    /// Reloads role and slide assets through the sub-loader when the global events hold a
    /// charge_package entry and the package's changed flag is set.
    /// </summary>
    void sc_global_events_0x07(object pktObj, object arg)
    {
        if (null == pktObj)
            return;
        game.net.data.StoC.SCGlobalEvents_0x07 ret = pktObj as game.net.data.StoC.SCGlobalEvents_0x07;
        if (Global.global_events.ContainsKey("charge_package"))
            if (Global.charge_package != null && Global.charge_package.changed)
                AddRoleAssets(true);
    }
    /// <summary>
    /// Installed as SysOptionUI.quality_func in Show, so a change to the shadow option applies to
    /// every existing role shadow.
    /// </summary>
    void QualitySetting()
    {
        for (int i = 0; i < roles.Count; ++i)
        {
            if (null != roles[i] && null != roles[i].shadow)
                roles[i].shadow.SetActive(SysOptionUI.IsSimpleShadow());
        }
    }
    /// <summary>
    /// Creates a building title sprite named "title_" plus the building name, kept on screen above
    /// the given object.
    /// </summary>
    public UISprite Create2DName(GameObject parent, string building_name)
    {
        GameObject building_2d_name = NGUIAddChild(ctrl.gameObject, BaseAsset.LoadAsset(basebundle, "building_name") as GameObject);
        UISprite sprite = building_2d_name.GetComponent<UISprite>();
        sprite.spriteName = "title_" + building_name;
        building_2d_name.name = building_name;
        UIHUDPosition.Bind(building_2d_name, parent.transform, Vector3.zero, Vector3.zero);
        return sprite;
    }
    /// <summary>
    /// Creates a red-marker label that starts empty and follows the given object on screen.
    /// </summary>
    public UILabel Create2DRed(GameObject parent, string building_name)
    {
        GameObject text = NGUIAddChild(ctrl.gameObject, BaseAsset.LoadAsset(basebundle, "building_red") as GameObject);
        UILabel label = text.GetComponentInChildren<UILabel>();
        label.text = string.Empty;
        text.name = building_name;
        UIHUDPosition.Bind(text, parent.transform, Vector3.zero, Vector3.zero);
        return label;
    }

    /// <summary>
    /// Shows a random NPC line above obj for 3 seconds, using pooled bubbles. An object right of
    /// the screen centre gets the left bubble: at width 1280 and x = 800, 800 &gt; 640 picks
    /// bubble_left. Nothing is shown with no talks, no main camera, or an unloaded bubble bundle.
    /// </summary>
    public void CreateBubble(GameObject obj)
    {
        if (Global.npc_talks.Count == 0) return;
        string content = Global.npc_talks[UnityEngine.Random.Range(0, Global.npc_talks.Count)];
		if (Camera.main == null) return;
		Vector3 obj_pos = Camera.main.WorldToScreenPoint(obj.transform.position);
		if (obj_pos.x > Screen.width/2) {
            AssetBundle bundle = BaseAsset.was.GetAsset("ui/bubble_left");
            if (bundle != null) {
                GameObject bubble = gameobject_pool_.AddNGUI("bubble_left", BaseAsset.LoadAsset, BaseAsset.was.GetAsset("ui/bubble_left"), ctrl.gameObject);
                bubble.GetComponent<Bubble_ctrl>().SetContent(content);
                UIHUDPosition.Bind(bubble, obj.transform, new Vector3(0, 1.4f, 0));
                StartCoroutine(GOPool.DelayRemoveGameObject(bubble, 3f));
            }
        }else {
            AssetBundle bundle = BaseAsset.was.GetAsset("ui/bubble_right");
            if (bundle != null) {
                GameObject bubble = gameobject_pool_.AddNGUI("bubble_right", BaseAsset.LoadAsset, BaseAsset.was.GetAsset("ui/bubble_right"), ctrl.gameObject);
                bubble.GetComponent<Bubble_ctrl>().SetContent(content);
                UIHUDPosition.Bind(bubble, obj.transform, new Vector3(0, 1.4f, 0));
                StartCoroutine(GOPool.DelayRemoveGameObject(bubble, 3f));
            }
        }
    }
    /// <summary>
    /// Clears the asset-changed flag first so the box is not shown again, then relogs through the
    /// registered function, or through the login screen when none is set.
    /// </summary>
    void AssetChangedOK(bool bOK, object arg)
    {
        Global.asset_changed = false;
        if (Global.relogin_func != null) Global.relogin_func();
        else UIManager.getUI<LoginUI>().Relogin();
    }
}
