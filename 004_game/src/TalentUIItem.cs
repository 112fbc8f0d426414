/*
 * Implements the bonus pages of the talent screen. Talent3_ctrl sends a talent-use request with 3,
 * and the reply names an item. A light then steps round six reward slots, slows over the last
 * rounds and stops on the slot holding that item. Talent4_ctrl and Talent5_ctrl each own three
 * bonus controls tied to package ids set on them. A request sends the chosen id, and the card in
 * the reply fills a role card plane. The bonus controls show a talent as finished once its count
 * reaches the template's max_count.
 */
using UnityEngine;
using game.net.data.StoC;
using Database;
using game;

public class Talent3_ctrl : TalentItem_ctrl
{
	public GameObject	objUnfinish;
	public GameObject	objFinish;
	public UILabel	lblCount;
	public UILabel	lblMax;
	public TweenResetPlay	trpPlayBonus;
	public Talent3Bonus_ctrl[]	bonus_ctrls;

    /// <summary>
    /// Spin state: bonus_idx is the lit slot, bonus_round counts full passes over six slots,
    /// bonus_time is the time since the last step, bonus_talent_idx is the slot to stop on, and
    /// bonus_show gates Update.
    /// </summary>
    private int bonus_talent_idx;
    private bool bonus_show;
    private int bonus_round;
    private int bonus_idx;
    private float bonus_time;

    public override void Init(TalentUI _ui, _talent_category _data)
	{
		base.Init(_ui, _data);
        // Only the first package and the first talent of the category are used; bonus_ctrls needs
        // at least as many entries as the package has items.
        _talent_package talent_package = data.m_talent_packages[0];
        for (int i = 0; i < talent_package.m_talent_items.Count; ++i)
        {
            bonus_ctrls[i].Init(ui, talent_package.m_talent_items[i]);
        }
        _talent talent = data.m_talents[0];
        Talent t = Global.character_.GetTalent(talent.id);
        // Finished: objFinish shows, and objUnfinish stays active with alpha 0 and a count of 0.
        // Otherwise the label shows the talent's count, or 0 when there is no talent record.
        if (t != null && t.count >= t.template.max_count)
        {
            objFinish.SetActive(true);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 0;
            lblCount.text = "0";
        }
        else
        {
            objFinish.SetActive(false);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 1;

            if (t == null)
                lblCount.text = "0";
            else
                lblCount.text = t.count.ToString();
        }
    }

    private void Update()
    {
        if (!bonus_show)
        {
            return;
        }

        bonus_time += Time.deltaTime;
        // Rounds 0 to 2 step every 0.1 s. Each step lights the next slot and wraps from 5 to 0,
        // which counts one round.
        if (bonus_round < 3)
        {
            if (bonus_time > 0.1f)
            {
                bonus_time = 0;
                ++bonus_idx;
                if (bonus_idx >= 6)
                {
                    bonus_idx = 0;
                    ++bonus_round;
                }

                bonus_ctrls[bonus_idx].taLightDi.delay = 0;
                bonus_ctrls[bonus_idx].taLightDi.duration = 0.1f;
                bonus_ctrls[bonus_idx].taLightDi.ResetToBeginning();
                bonus_ctrls[bonus_idx].taLightDi.PlayForward();
            }
        }
        else if (bonus_round == 3)
        {
            // Round 3 slows by slot position, because the wait uses the lit slot before stepping:
            // slot 0 waits 0.1 s and slot 5 waits 0.25 s.
            if (bonus_time > 0.1f + bonus_idx * 0.03f)
            {
                bonus_time = 0;
                ++bonus_idx;
                if (bonus_idx >= 6)
                {
                    bonus_idx = 0;
                    ++bonus_round;
                }

                bonus_ctrls[bonus_idx].taLightDi.delay = 0;
                bonus_ctrls[bonus_idx].taLightDi.duration = 0.1f + bonus_idx * 0.03f;
                bonus_ctrls[bonus_idx].taLightDi.ResetToBeginning();
                bonus_ctrls[bonus_idx].taLightDi.PlayForward();
            }
        }
        else if (bonus_idx < bonus_talent_idx)
        {
            // From round 4, steps continue until the lit slot reaches bonus_talent_idx, with a
            // wait of 0.28 s plus 0.03 s per index. With target 2, slot 0 waits 0.28 s and lights
            // slot 1 for 0.31 s, then slot 2 lights for 0.34 s and the next frame stops. With
            // target 0 it stops as soon as round 4 begins.
            if (bonus_time > 0.28f + bonus_idx * 0.03f)
            {
                bonus_time = 0;
                ++bonus_idx;
                if (bonus_idx >= 6)
                {
                    bonus_idx = 0;
                    ++bonus_round;
                }

                bonus_ctrls[bonus_idx].taLightDi.delay = 0;
                bonus_ctrls[bonus_idx].taLightDi.duration = 0.28f + bonus_idx * 0.03f;
                bonus_ctrls[bonus_idx].taLightDi.ResetToBeginning();
                bonus_ctrls[bonus_idx].taLightDi.PlayForward();
            }
        }
        else
        {
            // At the target, plays the winning slot's tween and the page's bonus tween, then
            // clears bonus_show so Update idles until the next reply.
            bonus_ctrls[bonus_talent_idx].trpPlay.ResetAndPlayForward();
            trpPlayBonus.ResetAndPlayForward();

            bonus_show = false;
        }
    }

	public void Bonus()
    {
        // Passes 3u where the other pages pass a package id; BonusGet runs with the reply.
        ui.cs_talent_use_0x110(3u, BonusGet);
    }

    void BonusGet(object arg)
    {
        SCTalentUse_0x110 rev = arg as SCTalentUse_0x110;

        // Searches exactly six slots for the item id in the reply; with no match, bonus_talent_idx
        // keeps its previous value (0 at first).
        for (int i = 0; i < 6; ++i)
        {
            if (rev.idtalent_item == bonus_ctrls[i].data.id)
            {
                bonus_talent_idx = i;
                break;
            }
        }

        // Restarts at slot 0 and round 0 and lights slot 0 now, so Update's first step moves to
        // slot 1.
        bonus_idx = 0;
        bonus_round = 0;

        bonus_show = true;
        bonus_time = 0;
        bonus_ctrls[bonus_idx].taLightDi.delay = 0;
        bonus_ctrls[bonus_idx].taLightDi.duration = 0.1f;
        bonus_ctrls[bonus_idx].taLightDi.ResetToBeginning();
        bonus_ctrls[bonus_idx].taLightDi.PlayForward();

		BaseUI.EnableCover (4f);

    }
}

public class Talent4Bonus_ctrl : BaseItem
{
    public TalentUI ui;
    public GameObject objUnfinish;
    public GameObject objFinish;
    public UILabel lblCount;
    public UILabel lblMax;
    public int talent_package_id;
    public TweenResetPlay trpPlay;

    _talent_package data;

    /// <summary>
    /// Loads its package template from the id set on the component and reads that package's talent,
    /// so talent_package_id must be set before Init.
    /// </summary>
    public void Init(TalentUI _ui)
    {
        ui = _ui;
        data = Global.getTemplate("talent_package", (uint)talent_package_id) as _talent_package;
        Talent t = Global.character_.GetTalent(data.idtalent);
        if (t != null && t.count >= t.template.max_count)
        {
            objFinish.SetActive(true);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 0;
            lblCount.text = "0";
        }
        else
        {
            objFinish.SetActive(false);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 1;

            lblCount.text = t != null ? t.count.ToString() : "0";
        }
    }
}

public class Talent4_ctrl : TalentItem_ctrl
{
    public GameObject objCardParent;

    public TweenResetPlay trpPlayCard;

    public RoleSelectPlane_ctrl card_ctrl;

    public Talent4Bonus_ctrl[] bonus_ctrls;

    public override void Init(TalentUI _ui, _talent_category _data)
	{
		base.Init(_ui, _data);

        // Initialises exactly three bonus controls, so bonus_ctrls needs at least three entries.
        for (int i = 0; i < 3; ++i)
        {
            bonus_ctrls[i].Init(ui);
        }

        trpPlayCard.Init();
        // Creates the role card plane only when none exists, so repeated Init calls reuse one
        // instance.
        if (card_ctrl == null)
        {
            GameObject obj = ui.NGUIAddChild(objCardParent, ui.LoadMainAsset("ui/rolecardplane") as GameObject);
            card_ctrl = obj.GetComponent<RoleSelectPlane_ctrl>();
        }
        
    }

    private void Update()
    {
        if (!CheckRefresh())
        {
            return;
        }
    }

	/// <summary>
	/// Sends the chosen control's package id; BonusGet later matches the reply's id against these
	/// ids.
	/// </summary>
	private void Bonus(int idx)
	{
        ui.cs_talent_use_0x110((uint)bonus_ctrls[idx].talent_package_id, BonusGet);
	}

    private void BonusGet(object arg)
    {
        SCTalentUse_0x110 rev = arg as SCTalentUse_0x110;

        // Looks up the card named in the reply and uses its icon for both the role and weapon
        // textures before SetShowComponent.
        card_ctrl.card = Global.character_.GetCard(rev.bonus.id);
        card_ctrl.m_weaponTex.mainTexture = card_ctrl.m_roleTex.mainTexture = ui.LoadTexture(card_ctrl.card.icon);
		card_ctrl.SetShowComponent();

        // Plays the tween of the control whose package id equals rev.id; if none matches, only the
        // card tween plays.
        for (int i = 0; i < 3; ++i)
        {
            if (bonus_ctrls[i].talent_package_id == rev.id)
            {
                bonus_ctrls[i].trpPlay.ResetAndPlayForward();
                break;
            }
        }

        trpPlayCard.ResetAndPlayForward();
		BaseUI.EnableCover ();
    }

    /// <summary>
    /// Bonus1 to Bonus3 are the public entry points for indices 0 to 2.
    /// </summary>
    public void Bonus1()
    {
        Bonus(0);
    }

    public void Bonus2()
    {
        Bonus(1);
    }

    public void Bonus3()
    {
        Bonus(2);
    }
}

public class Talent5Bonus_ctrl : BaseItem
{
    public TalentUI ui;
    public GameObject objUnfinish;
    public GameObject objFinish;
    public UILabel lblCount;
    public UILabel lblMax;
    public int talent_package_id;
    public TweenResetPlay trpPlay;

    _talent_package data;

    /// <summary>
    /// Same lookup and finished display as Talent4Bonus_ctrl.Init; talent_package_id must be set
    /// before this runs.
    /// </summary>
    public void Init(TalentUI _ui)
    {
        ui = _ui;
        data = Global.getTemplate("talent_package", (uint)talent_package_id) as _talent_package;
        Talent t = Global.character_.GetTalent(data.idtalent);
        if (t != null && t.count >= t.template.max_count)
        {
            objFinish.SetActive(true);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 0;
            lblCount.text = "0";
        }
        else
        {
            objFinish.SetActive(false);
            objUnfinish.SetActive(true);
            objUnfinish.GetComponent<UIWidget>().alpha = 1;

            if (t == null)
                lblCount.text = "0";
            else
                lblCount.text = t.count.ToString();

        }
    }
}

public class Talent5_ctrl : TalentItem_ctrl
{
    public GameObject objCardParent;

    public TweenResetPlay trpPlayCard;

    public RoleSelectPlane_ctrl card_ctrl;

    public Talent5Bonus_ctrl[] bonus_ctrls;

    public override void Init(TalentUI _ui, _talent_category _data)
	{
		base.Init(_ui, _data);

        for (int i = 0; i < 3; ++i)
        {
            bonus_ctrls[i].Init(ui);
        }

        trpPlayCard.Init();
        // Builds the card plane once and reuses it on later Init calls.
        if (card_ctrl == null)
        {
            GameObject obj = ui.NGUIAddChild(objCardParent, ui.LoadMainAsset("ui/rolecardplane") as GameObject);
            card_ctrl = obj.GetComponent<RoleSelectPlane_ctrl>();
        }
        
    }

    private void Update()
    {
        if (!CheckRefresh())
        {
            return;
        }
    }

	/// <summary>
	/// Sends the package id of control idx (0 to 2); BonusGet handles the reply.
	/// </summary>
	private void Bonus(int idx)
	{
        ui.cs_talent_use_0x110((uint)bonus_ctrls[idx].talent_package_id, BonusGet);
	}

    private void BonusGet(object arg)
    {
        SCTalentUse_0x110 rev = arg as SCTalentUse_0x110;

        // Shows the card named in the reply, with its icon on both the role and weapon textures.
        card_ctrl.card = Global.character_.GetCard(rev.bonus.id);
        card_ctrl.m_weaponTex.mainTexture = card_ctrl.m_roleTex.mainTexture = ui.LoadTexture(card_ctrl.card.icon);
		card_ctrl.SetShowComponent();

        for (int i = 0; i < 3; ++i)
        {
            // Plays only the tween of the control whose package id matches the reply's id.
            if (bonus_ctrls[i].talent_package_id == rev.id)
            {
                bonus_ctrls[i].trpPlay.ResetAndPlayForward();
                break;
            }
        }

        trpPlayCard.ResetAndPlayForward();
		BaseUI.EnableCover ();
    }

    public void Bonus1()
    {
        Bonus(0);
    }

    public void Bonus2()
    {
        Bonus(1);
    }

    public void Bonus3()
    {
        Bonus(2);
    }
}
