/*
 * Maintains the top bar: player name, level, face, AP and boss AP with countdowns, notice badge,
 * money and a switchable cost currency. The first instance registers itself as
 * `UIManager.topCtrl`. Each refresh tick re-runs `Start` to reload the labels and reads recovery
 * timers against `TimeUtil.Now`. Its button handlers forward to `MainTopUI` or open other UIs, and
 * `Return` prefers the static `return_func` over `MainTopUI.Return`.
 */
using UnityEngine;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;

public class MainTop_Ctrl : Base_ctrl
{

    public delegate void ReturnFunc();
    /// <summary>
    /// Shared by every instance; when set, `Return` calls it with the return sound instead of
    /// `MainTopUI.Return`.
    /// </summary>
    static public ReturnFunc return_func = null;
    private MainTopUI m_mainTopUI;

    public GameObject objLevel;
    public UILabel lblName;
    public UILabel lblLevel;

    public UITexture texIcon;
    public GameObject objNew;

    public UILabel lblApTime;
    public UILabel lblAp;

    public UILabel lblBossApTime;
    public UILabel lblBossAp;

    public UISprite sprCost;
    public UILabel lblCost;

    public UISprite sprMoney;
    public UILabel lblMoney;

	public GameObject objReturn;
	public GameObject objMoney;
    public GameObject objAp;
    public GameObject objBossAp;

    #region override

    /// <summary>
    /// Starts as gold. `ChangeCost` returns early when the type is unchanged, so the icon is only
    /// swapped on a real switch.
    /// </summary>
    Database._card_package.COSTTYPE m_costType = Database._card_package.COSTTYPE.COSTTYPE_GOLD;
    protected override void Awake()
    {
        base.Awake();
        m_mainTopUI = UIManager.getUI<MainTopUI>();
        // Only the first instance to wake registers itself; later ones leave the existing
        // `topCtrl` in place.
        if (UIManager.topCtrl == null)
        {
            UIManager.topCtrl = this;
        }
    }
    protected override void Start()
    {
        if (lblName != null)
        {
            lblName.text = Global.character_.name;
        }
        if (lblCost != null)
        {
            lblCost.text = Global.character_.GOLD.ToString();
        }
        if (lblMoney != null)
        {
            lblMoney.text = Global.character_.money.ToString();
        }
    }

    protected override void Update()
    {
        if (!CheckRefresh())
        {
            return;
        }

        // Re-running `Start` refreshes name, cost and money on every refresh tick.
        Start();


        if (lblLevel != null)
        {
            lblLevel.text = Global.character_.level.ToString();
        }

        if (objAp != null && objAp.activeSelf == true)
        {
            // Called before `ap` and `ap_time` are read, so the label and countdown use the values
            // after this check.
            Global.character_.checkBonus("ap", 0, 0);

            if (lblAp != null)
            {
                lblAp.text = Global.character_.ap + "/" + Global.character_.ap_max;
            }

            // At or above the cap, the countdown is blanked and the count centred.
            if (Global.character_.ap >= Global.character_.ap_max)
            {
                lblApTime.text = string.Empty;
                lblAp.alignment = NGUIText.Alignment.Center;
            }
            else
            {
                // Seconds until the next point are `recover_time + ap_time - Now`. For example,
                // 300 + 1000 - 1130 = 170, which shows as "02:50".
                int remain = (int)(Database.Character.ap_recover_time + Global.character_.ap_time - TimeUtil.Now);
                lblApTime.text = string.Format("{0:D2}:{1:D2}", remain / 60, remain % 60);
                lblAp.alignment = NGUIText.Alignment.Right;
            }
        }


        if (objBossAp != null && objBossAp.activeSelf == true)
        {
            Global.character_.checkBonus("boss_ap", 0, 0);

            if (lblBossAp != null)
            {
                // The boss cap is a static `Database.Character` value, unlike the per-character
                // `ap_max`.
                lblBossAp.text = Global.character_.boss_ap + "/" + Database.Character.boss_ap_max;
            }

            if (Global.character_.boss_ap >= Database.Character.boss_ap_max)
            {
                lblBossApTime.text = string.Empty;
                lblBossAp.alignment = NGUIText.Alignment.Center;
            }
            else
            {
                // Same countdown rule as AP, using the boss recovery time and timestamp.
                int boss_remain = (int)(Database.Character.boss_ap_recover_time + Global.character_.boss_ap_time - TimeUtil.Now);
                lblBossApTime.text = string.Format("{0:D2}:{1:D2}", boss_remain / 60, boss_remain % 60);
                lblBossAp.alignment = NGUIText.Alignment.Right;
            }
        }

        if (objNew != null)
        {
            if (Global.notice_changed || NoticeUI.HaveNewNotice())
            {
                // `SetActive` is called only when the badge's state must actually change.
                if (objNew.activeSelf == false)
                {
                    objNew.SetActive(true);
                }
            }
            else
            {
                if (objNew.activeSelf == true)
                {
                    objNew.SetActive(false);
                }
            }
        }

        UpdateCost();

        if (lblMoney != null)
        {
            lblMoney.text = Global.character_.money.ToString();
        }
    }
    #endregion
    /// <summary>
    /// The main view shows the level block and hides return; `VisibleSub` does the opposite. Both
    /// end in `Visible`, which reloads the face.
    /// </summary>
    public void VisibleMain()
    {
        objLevel.SetActive(true);
        objReturn.SetActive(false);

        Visible();
    }

    public void VisibleSub()
    {
        objLevel.SetActive(false);
        objReturn.SetActive(true);

        Visible();
    }

    public override void Visible()
    {
        base.Visible();

        LoadFace();
    }

    public void ChangeCost(Database._card_package.COSTTYPE costtype)
    {
        if (m_costType == costtype)
        {
            return;
        }
        m_costType = costtype;
        if (costtype == Database._card_package.COSTTYPE.COSTTYPE_GOLD)
        {
            sprCost.spriteName = "gold";
            lblCost.text = Global.character_.GOLD.ToString();
        }
        else if (costtype == Database._card_package.COSTTYPE.COSTTYPE_FRIENDPOINT)
        {
            sprCost.spriteName = "friend_point";
            lblCost.text = Global.character_.friend_point.ToString();
        }
        else if (costtype == Database._card_package.COSTTYPE.COSTTYPE_SILVERTICKET)
        {
            sprCost.spriteName = "silver_ticket";
            lblCost.text = Global.character_.silver_ticket.ToString();
        }
        else if (costtype == Database._card_package.COSTTYPE.COSTTYPE_ACTIVITYCOIN)
        {
            sprCost.spriteName = "activity_coin";
            lblCost.text = Global.character_.activity_coin.ToString();
        }
    }

    /// <summary>
    /// Refreshes only the amount for the current cost type; the icon is set by `ChangeCost`.
    /// </summary>
    public void UpdateCost()
    {
        if (m_costType == Database._card_package.COSTTYPE.COSTTYPE_GOLD)
        {
            lblCost.text = Global.character_.GOLD.ToString();
        }
        else if (m_costType == Database._card_package.COSTTYPE.COSTTYPE_FRIENDPOINT)
        {
            lblCost.text = Global.character_.friend_point.ToString();
        }
        else if (m_costType == Database._card_package.COSTTYPE.COSTTYPE_SILVERTICKET)
        {
            lblCost.text = Global.character_.silver_ticket.ToString();
        }
        else if (m_costType == Database._card_package.COSTTYPE.COSTTYPE_ACTIVITYCOIN)
        {
            lblCost.text = Global.character_.activity_coin.ToString();
        }
    }

    public void openBuyAP()
    {
        m_mainTopUI.openBuyAP();
    }

    public void openShop()
    {
        m_mainTopUI.openShop();
    }

    public void openShardShop()
    {
        m_mainTopUI.openShardShop();
    }
    public void openOption()
    {
        m_mainTopUI.openOption();
    }

    public void openCharge()
    {
        Global.PlaySystemSound("general", "shop");

        UIManager.getUI<ChargeUI>().MyLoading();
    }

    public void Return()
    {
        if (return_func != null)
        {
            Global.PlaySystemSound("general", "return");

            return_func();
        }
        else
        {
            m_mainTopUI.Return();
        }
    }

    /// <summary>
    /// Loads the face from the icon of the character's `CardShow` through `MainTopUI`.
    /// </summary>
    public void LoadFace()
    {
        if (texIcon != null)
        {
            texIcon.mainTexture = m_mainTopUI.LoadTexture(Global.character_.CardShow.icon);
        }
    }
}
