/*
 * Runs the sign-in grid, where rewards come in phases of 30. Global.character_.signin.iddays is
 * treated as the 1-based number of the next day to sign. Init builds m_dictAward from the signin
 * templates and rebuilds the tiles for the current phase. If signin.time is outside today's window
 * st..et, it highlights the next tile; it then fills the day and phase labels. Tiles built before
 * today's sign-in call Signin, which sends packet 0x201. The reply shows the treasure through
 * GetBonusUI, whose finish callback ticks the tile just signed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using MiniJSON;

public class Signin_ctrl : GameEventSub_ctrl {

    public UIGrid gridItems;
    public Dictionary<uint, Database.Treasure> m_dictAward = new Dictionary<uint, Database.Treasure>();
    public UILabel m_lbIssue;

    public UIWidget m_wdAllScreenDrag;

    public Collider m_collider;

    public ScrollPage_ctrl m_scrollPageCtrl;

    public List<SigninItem> m_signinItemList = new List<SigninItem>();
    /// <summary>
    /// Tiles per phase. Init, the reply handler and getBonusFinish use the literal 30 for the same
    /// size.
    /// </summary>
    private uint phaseHaveTreasure = 30;//每期包含30个物品

    private uint st;
    private uint et;

    public UILabel m_lbDays;

    public override void Init(GameEventUI _ui)
    {
        base.Init(_ui);
        // st and et bound today, inclusive at both ends; a signin.time inside them means today is
        // already signed.
        st = TimeUtil.ThisDay;
        et = TimeUtil.ThisDay + 86400;
        var dictSignin = Global.getTemplates("signin");
        
        foreach(object itemp in dictSignin.Values)
        {
            var signin = itemp as Database._signin;
            var treasure = new Database.Treasure(signin.treasure_type, signin.param0, signin.param1);
            // When template ids repeat, the first treasure is kept.
            if (!m_dictAward.ContainsKey(signin.id))
            {
                m_dictAward.Add(signin.id, treasure);
            }
        }
        // Old tiles are destroyed first so that repeated Init calls do not stack tiles in the
        // grid.
        clearAllSigninItem();
        AddSignInItem();
        // Example with iddays 31: phase 1, next tile index 31 - 30 - 1 = 0, days label 0, issue
        // label 2. With iddays 5: phase 0, tile 4, days label 4.
        int phase = ((int)Global.character_.signin.iddays-1)/30;//期数

        if (Global.character_.signin.time>=st && Global.character_.signin.time <=et)//如果该时间在今天的时间内
        {
        }
        else
        {
            m_signinItemList[(int)(Global.character_.signin.iddays - phase * 30 - 1)].showLight(0);
        }
        m_lbDays.text = (Global.character_.signin.iddays - phase * 30 - 1).ToString();
        m_lbIssue.text = (phase+1).ToString();
        Visible();
        gridItems.Reposition();
    }

    public void calculateScreenSize()
    {
        m_scrollPageCtrl.Reposition();
    }
    
    public void AddSignInItem()
    {
        uint  index = 1;
        uint phase = (uint)((Global.character_.signin.iddays-1) / phaseHaveTreasure); //签到期数
        
        foreach(Database.Treasure treasure in m_dictAward.Values)
        {
            // Keeps only 1-based positions in (30 * phase, 30 * (phase + 1)], counted in the
            // dictionary's enumeration order; phase 1 keeps positions 31 to 60.
            if (index > phaseHaveTreasure * (phase + 1) || index <= phaseHaveTreasure * (phase))
            {
                index++;
                continue;
            }
            GameObject item = ui.NGUIAddChild(gridItems.gameObject, BaseAsset.LoadAsset(basebundle, "signin_item") as GameObject) as GameObject;
            var signinItem = item.GetComponent<SigninItem>();
            if (signinItem != null)
            {
                Texture tex;
                if (treasure.type == 8)
                {
                    tex = ui.LoadTexture(treasure.card_icon);
                }
                else
                {
                    tex = ui.LoadTexture(treasure.m_icon);
                }
                // Positions below iddays are ticked as already signed. The click target is fixed
                // when the tile is built, so Signin checks again whether today is signed before
                // sending.
                signinItem.Init(treasure, index < Global.character_.signin.iddays, tex);
                if (Global.character_.signin.time >= st && Global.character_.signin.time <= et)
                {
                    EventDelegate.Set(signinItem.m_btnOnClick.onClick, signinItem.OpenTooltip);    
                }
                else
                {
                    EventDelegate.Set(signinItem.m_btnOnClick.onClick, Signin);    
                }
                m_signinItemList.Add(signinItem);
            }
            index++;
        }
    }

    public void Signin()
    {
        if (Global.character_.signin.time >= st && Global.character_.signin.time <= et)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(181), null);
        }
        else
        {
            CSPlayerSignIn_0x201 cs = new CSPlayerSignIn_0x201();
            Global.m_client.Send(0x201, cs, sc_playerSignIn_0x201);
        }
    }

    public void sc_playerSignIn_0x201(object pktObj, object arg)
    {
        if (pktObj == null) return;

        var obj = pktObj as SCPlayerSignIn_0x201;
        if (obj.result == 1)
        {
            //显示领奖界面
            var bonuss = new LeanList<Database.Treasure>();
            var bonus = new Database.Treasure(obj.treasure);
            
            bonuss.Add(bonus);
            //领取
            this.ui.GetComponent<GetBonusUI>().MyLoading(bonuss, false, getBonusFinish);
            Logger.Log("signIn Success");
            // iddays has already advanced, so the phase shown is the one of the day just signed
            // (iddays - 1), and the count within it lags by one.
            int phase = ((int)Global.character_.signin.iddays - 2) / 30;
            m_lbDays.text = (Global.character_.signin.iddays - phase * 30 - 1).ToString();
        }
        else
        {
            BaseUI.HandlePacketError(obj.result);
        }
    }

    public void getBonusFinish()
    {
        int phase = ((int)Global.character_.signin.iddays - 1) / 30;
        // Index of the tile just signed, after iddays has advanced. iddays 31 gives phase 1 and
        // index -1, which wraps to 29, the last tile of the grid still on screen. The Count check
        // skips the update when fewer tiles exist.
        int i = (int)Global.character_.signin.iddays - phase*30 - 2;
        if (i == -1)
        {
            i = 29;
        }
        if (i < m_signinItemList.Count)
        {
            m_signinItemList[i].m_objTickOff.gameObject.SetActive(true);
            m_signinItemList[i].HideAllLight();
        } 
    }
    
    public void clearAllSigninItem()
    {
        // DestroyImmediate removes each tile at once, so the grid is empty before AddSignInItem
        // adds the new ones.
        for (int i = 0;i<m_signinItemList.Count;i++)
        {
            DestroyImmediate(m_signinItemList[i].gameObject);
        }
        m_signinItemList.Clear();
    }

    //检测红点
    public static object DelegateRedNumber(object arg)
    {
        // The badge is 1 when the event is open, sign-in data exists and the last sign-in is
        // earlier than TimeUtil.ThisDay; otherwise it is 0.
        if (!Global.GameEventIsOpen("signin"))
            return 0;
        if (Global.character_.signin == null) return 0;
        int day = 0;
        if (Global.character_.signin.time < TimeUtil.ThisDay)
            day++;
        return day;
    }
}
