/*
 * Hosts the guild screen. It shows the creation page or the main page, creates each sub-page from
 * the asset bundle on first use, and switches pages through SwitchView, which tracks a single
 * current view. It keeps the bottom counters current, showing either personal contribution or
 * guild research points. It also owns two shared pop-ups: a rename box whose cost InitName stores
 * and Name sends, and a text editor whose result goes to the callback given to OpenText. Init must
 * run first because the other methods use ui.
 */
using UnityEngine;

public class Guild_ctrl : Base_ctrl
{
    private GuildUI ui = null;
    private Database.Guild guild = null;
    /// <summary>
    /// View currently shown; SwitchView hides it before showing the next one.
    /// </summary>
    private Base_ctrl cur_ctrl = null;
    public GuildCreate_ctrl create_ctrl = null;
    public GuildMain_ctrl main_ctrl = null;
    public GuildPractice_ctrl practice_ctrl = null;
    public GuildTech_ctrl tech_ctrl = null;
    public GuildShop_ctrl shop_ctrl = null;
    public GuildBoss_ctrl boss_ctrl = null;
    public GuildWar_ctrl war_ctrl = null;
    public GuildOption_ctrl option_ctrl = null;
    public GuildMember_ctrl member_ctrl = null;
    public GuildBadge_ctrl badge_ctrl = null;
    public GuildSelection_ctrl selection_ctrl = null;

    public GameObject objBottom;
    public UIToggle[] toggleBtns;
    public UILabel lblName;
    public UIInput inputName;
    public GameObject objName;
    public GameObject objResearchPoint;
    public GameObject objContribution;
    public UILabel lblResearchPoint;
    public UILabel lblContribution;
    public TweenResetPlay trpContributionAdd;
    public UILabel lblContributionAdd;
    public GameObject objText;
    public UILabel lblText;
    public UIInput inputText;
    public UILabel lblTitle;
    private BaseAsset.VoidDelegateFuncParam delegateTextFunc = null;
    
    /// <summary>
    /// Cost settings stored by InitName and sent with the rename request in Name.
    /// </summary>
    private uint consume_type = 0;
    private int consume_param1 = 0;
    
    /// <summary>
    /// guild is read only here. With no guild the creation page is shown, the bottom bar is hidden
    /// and contribution reads 0.
    /// </summary>
    public void Init(GuildUI _ui)
    {
        baseui = ui = _ui;
        guild = Global.character_.guild;

        option_ctrl.Hide();
        badge_ctrl.Hide();
        if (guild == null)
        {
            CreateCreate();
            objBottom.SetActive(false);
            lblContribution.text = "0";
        }
        else
        {
            CreateMain();
            objBottom.SetActive(true);
            Database.CharacterTreasure character_item = Global.character_.GetCharacterTreasure(64, 6);
            lblContribution.text = character_item.count.ToString();
        }
    }
    public override void Visible()
    {
        base.Visible();
    }
    /// <summary>
    /// Refreshes both counters whenever CheckRefresh allows it; skipped with no guild, because
    /// research_point is read from it.
    /// </summary>
    protected override void Update()
    {
        if (!CheckRefresh())
        {
            return;
        }
        if (guild == null)
        {
            return;
        }

        Database.CharacterTreasure character_item = Global.character_.GetCharacterTreasure(64, 6);
        lblContribution.text = character_item.count.ToString();
        lblResearchPoint.text = guild.research_point.ToString();
    }

    public void Return()
    {
        ui.Return();
    }
    /// <summary>
    /// Exactly one counter is visible: research points when true, contribution when false.
    /// </summary>
    public void ContributionOrTechpoint(bool bTechpoint)
    {
        objContribution.SetActive(!bTechpoint);
        objResearchPoint.SetActive(bTechpoint);
    }

    /// <summary>
    /// Selecting the current view again does nothing. After a switch, the research point counter is
    /// shown only while the tech view is current and its browse pages are open, so any other view
    /// brings contribution back.
    /// </summary>
    private void SwitchView(Base_ctrl ctrl)
    {
        if (cur_ctrl == ctrl)
        {
            return;
        }
        if (cur_ctrl != null)
        {
            cur_ctrl.Hide();
        }
        if (ctrl != null)
        {
            ctrl.Visible();
        }
        cur_ctrl = ctrl;
        ContributionOrTechpoint(cur_ctrl == tech_ctrl && tech_ctrl.objBrowse.activeSelf);
    }
    public void CreateCreate()
    {
        if (create_ctrl == null)
        {
            GameObject obj = ui.NGUIAddChild(this.gameObject, BaseAsset.LoadAsset(ui.basebundle, "guild_create") as GameObject);
            create_ctrl = obj.GetComponent<GuildCreate_ctrl>();
        }
        create_ctrl.Init(ui, ui.guilds_request, ui.guilds_requested);
        SwitchView(create_ctrl);
    }
    /// <summary>
    /// The first call creates, initialises and shows the main page. Later calls only refresh its
    /// data, and PageMain shows it.
    /// </summary>
    public void CreateMain()
    {
        if (main_ctrl == null)
        {
            GameObject obj = ui.NGUIAddChild(this.gameObject, BaseAsset.LoadAsset(ui.basebundle, "guild_main") as GameObject);
            main_ctrl = obj.GetComponent<GuildMain_ctrl>();
            main_ctrl.Init(ui, guild);
            SwitchView(main_ctrl);
        }
        else
        {
            main_ctrl.InitInfo();
        }
    }
    public void PageMain()
    {
        SwitchView(main_ctrl);
    }
    /// <summary>
    /// Sends PRACTICE with the stored practice_time only when that time is earlier than
    /// TimeUtil.ThisDay, then opens or refreshes the practice page.
    /// </summary>
    public void Practice()
    {
        if (Global.character_.guild.practice_time < TimeUtil.ThisDay)
        {
            center.GuildCommand cmd = new center.GuildCommand();
            cmd.time = Global.character_.guild.practice_time;
            ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.PRACTICE, cmd);
        }

        if (practice_ctrl == null)
        {
            GameObject obj = ui.NGUIAddChild(this.gameObject, BaseAsset.LoadAsset(ui.basebundle, "guild_practice") as GameObject);
            practice_ctrl = obj.GetComponent<GuildPractice_ctrl>();
            practice_ctrl.Init(ui, guild);
        }
        else
        {
            practice_ctrl.InitInfo();
        }
        SwitchView(practice_ctrl);
    }
    /// <summary>
    /// Always requests tech data with TECH_GET before showing the page. An existing page is
    /// refreshed through InitInfo, which reuses its items.
    /// </summary>
    public void Tech()
    {
        center.GuildCommand cmd = new center.GuildCommand();
        cmd.time = Global.character_.guild.tech_time;
        ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.TECH_GET, cmd);

        if (tech_ctrl == null)
        {
            GameObject obj = ui.NGUIAddChild(this.gameObject, BaseAsset.LoadAsset(ui.basebundle, "guild_tech") as GameObject);
            tech_ctrl = obj.GetComponent<GuildTech_ctrl>();
            tech_ctrl.Init(ui, guild);
        }
        else
        {
            tech_ctrl.InitInfo();
        }
        SwitchView(tech_ctrl);
    }
    public void Shop()
    {
        if (shop_ctrl == null)
        {
            GameObject obj = ui.NGUIAddChild(this.gameObject, BaseAsset.LoadAsset(ui.basebundle, "guild_shop") as GameObject);
            shop_ctrl = obj.GetComponent<GuildShop_ctrl>();
            shop_ctrl.Init(ui, guild);
        }
        else
        {
            shop_ctrl.InitInfo();
        }
        SwitchView(shop_ctrl);
    }
    /// <summary>
    /// War and Boss only switch to the assigned controllers and create nothing; with a null
    /// controller, SwitchView just hides the current view.
    /// </summary>
    public void War()
    {
        SwitchView(war_ctrl);
    }
    public void Boss()
    {
        SwitchView(boss_ctrl);
    }
    public void InitName(GuildUI _ui, string name, uint _consume_type, int _consume_param1)
    {
        ui = _ui;
        inputName.value = name;

        consume_type = _consume_type;
        consume_param1 = _consume_param1;

        objName.SetActive(true);
        Visible();
    }
    /// <summary>
    /// Empty input shows notice text 80, and an unchanged name returns without a request. Any other
    /// name is sent with the cost stored by InitName.
    /// </summary>
    public void Name()
    {
        if (inputName.value.Length == 0)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(80));
            return;
        }
        if (inputName.value == guild.name)
        {
            return;
        }
        center.GuildCommand cmd = new center.GuildCommand();
        cmd.guild = new center.Guild();
        cmd.guild.name = inputName.value;
        cmd.consume_type = consume_type;
        cmd.consume_param1 = consume_param1;
        ui.cs_guild_command_0x1B2(center.GuildCommand.COMMAND.EDIT_GUILD_NAME, cmd);
    }
    /// <summary>
    /// Hands the edited text to the OpenText callback, if one is set, then closes the pop-up; the
    /// callback stays stored until the next OpenText.
    /// </summary>
    public void Text()
    {
        if (delegateTextFunc != null)
        {
            delegateTextFunc(inputText.value);
        }
        objText.SetActive(false);
    }
    public void OpenText(string title, string text, BaseAsset.VoidDelegateFuncParam func)
    {
        lblTitle.text = title;
        inputText.value = text;
        delegateTextFunc = func;
        objText.SetActive(true);
    }
}
