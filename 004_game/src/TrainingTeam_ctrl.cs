/*
 * Shows one training entry: its title, type icon, level, card count, star string, remaining time
 * and up to five assigned cards. Init fills everything from a Database.Training. Update refreshes
 * only the time display, when the base class's refresh check passes and data is set. EnterTeam
 * passes the training to the callback given in Init.
 */
using System;
using System.Linq;
using UnityEngine;



public class TrainingTeam_ctrl : Base_ctrl
{
    public Database.Training data;

    private BaseAsset.VoidDelegateFuncParam OnEnterTeam;

    public GameObject objPlaying;

    public GameObject objFinished;

    public UILabel lblTitle;

    public UISprite sprType;

    public UILabel lblStars;

    public UILabel lblCount;

    public UILabel lblLevel;

    public UILabel lblRemainTime;

    public RoleMakePlane_ctrl[] roleCtrls;

    public void Init(Database.Training d, BaseUI ui, BaseAsset.VoidDelegateFuncParam onEnterTeam)
{
    this.data = d;
    this.OnEnterTeam = onEnterTeam;
    if (this.data != null)
    {
        this.lblTitle.text = d.template.name;
        this.sprType.spriteName = this.data.category.icon;
        this.SetRemainTime();
        this.lblLevel.text = this.data.template.level.ToString();
        this.lblCount.text = this.data.template.card_count.ToString();
        this.lblStars.text = string.Empty;
        // Appends one "star" token per star level, so 3 stars gives "starstarstar".
        for (int i = 0; i < this.data.template.star; i++)
        {
            this.lblStars.text =lblStars.text + "star";
        }
        // Five slots are always processed, so roleCtrls needs at least five entries. Slots beyond
        // the training's card count are hidden.
        for (int j = 0; j < 5; j++)
        {
            if (j < this.data.cards.Count)
            {
                this.roleCtrls[j].card = this.data.cards[j];
                this.roleCtrls[j].m_roleMakeTex.mainTexture = (Texture)ui.LoadTexture(this.data.cards[j].icon);
                this.roleCtrls[j].SetShowComponent();
                this.roleCtrls[j].gameObject.SetActive(true);
            }
            else
            {
                this.roleCtrls[j].gameObject.SetActive(false);
            }
        }
    }
}

 public void SetRemainTime()
{
    // Zero or negative remaining time switches to the finished view. Otherwise the time is
    // formatted and shown.
    if (this.data.remain_time <= 0)
    {
        this.objFinished.SetActive(true);
        this.objPlaying.SetActive(false);
    }
    else
    {
        this.objFinished.SetActive(false);
        this.objPlaying.SetActive(true);
        this.lblRemainTime.text = TimeUtil.getFormatTime((int) this.data.remain_time);
    }
}
     protected override void Update()
    {
        // Throttled by the base class check. The null guard covers entries initialised without
        // data.
        if (!base.CheckRefresh())
        {
            return;
        }
        if (this.data == null)
        {
            return;
        }
        this.SetRemainTime();
    }
public void EnterTeam()
{
    if (this.OnEnterTeam != null)
    {
        this.OnEnterTeam(this.data);
    }
}
}
