/*
 * Shows a shared tooltip panel for a treasure, card or gem, and sends card and gem lock requests
 * from it. Each loader stores what to display in fields, sets or clears the static gem-refine
 * callback, then either queues assets through Reloading or calls Show directly. Show builds the
 * panel once and chooses between the normal Init and the origin ("come from") views, based on
 * m_isComefrom and on which of treasure and card is set. Lock replies update both the panel and
 * the widget the tooltip was opened from, held in m_curSelectedCard or m_curGemBaseCtrl.
 */
using UnityEngine;

public class TooltipUI : BaseUI
{
    /// <summary>
    /// Origins (treasure_type_origin ids) the tooltip is opened for.
    /// </summary>
    public enum comeform
    {
        COME_INTENSIFY_EXP = 29,
    }

    /// <summary>
    /// Panel controller, created by the first Show and reused afterwards; the same object is also
    /// stored in basectrl.
    /// </summary>
    public CommonTooltip_Ctrl ctrl;
    public Database.Treasure treasure;
    public Database.Card card;
    public Database.Gem gem;
    /// <summary>
    /// When true, Show takes the origin path instead of Init; only the two Comefrom loaders set it,
    /// and the others reset it to false.
    /// </summary>
    public bool m_isComefrom;
    /// <summary>
    /// Nonzero only through MyLoadingComefrom(uint, bool); Show reads it when both treasure and
    /// card are null.
    /// </summary>
    public uint m_origin_id;
    public RoleSelectPlane_ctrl m_curSelectedCard;
    /// <summary>
    /// Gem widget the tooltip was opened from. SetGemLock and GotoGemAdvanced read its gem, and the
    /// lock reply toggles its lock icon; only the gem overload sets it.
    /// </summary>
    public GemBase_Ctrl m_curGemBaseCtrl;
    public TooltipUI()
    {
    }

    /// <summary>
    /// Static, so every TooltipUI shares it. Each loader except the three-argument MyLoading
    /// overwrites it: the gem overload stores its callback and the others store null.
    /// </summary>
    public static TooltipUI.delAdvanced delegateAdvanced = null;
    /// <summary>
    /// bNeedLoading picks between Reloading, which queues the assets, and a direct Show for when
    /// they are already present. This overload leaves gem and delegateAdvanced as they are.
    /// </summary>
    public void MyLoading(Database.Treasure t, Database.Card c, bool bNeedLoading)
    {
        treasure = t;
        card = c;
        m_isComefrom = false;
        m_origin_id = 0;
        if (bNeedLoading)
            Reloading();
        else
            Show();
    }

    //一切为了兼容性，少改代码
    public void MyLoading(Database.Treasure t, Database.Card c, bool bNeedLoading,RoleSelectPlane_ctrl _roleCtrl)
    {
        m_curSelectedCard = _roleCtrl;
        delegateAdvanced = null;
        MyLoading(t, c, bNeedLoading);
    }

    /// <summary>
    /// Passes a null card, so Init receives treasure and gem. gem is copied from the control before
    /// the nested call and reset to null after it, so the field holds the gem only while that call
    /// runs.
    /// </summary>
    public void MyLoading(Database.Treasure t, bool bNeedLoading,GemBase_Ctrl _gembaseCtrl,TooltipUI.delAdvanced func)
    {
        delegateAdvanced = func;
        this.m_curGemBaseCtrl = _gembaseCtrl;
        gem = _gembaseCtrl.m_gem;
        MyLoading(t, null, bNeedLoading);
        gem = null;
    }

    public void MyloadingComefrom(Database.Treasure t, Database.Card c, bool bNeedLoading){
        treasure = t;
        card = c;
        m_isComefrom = true;
        m_origin_id = 0;

        //将代理方法设置为null，不让其他界面影响到这里，由于根据加载情况，产生随机的影响问题
        delegateAdvanced = null;

        if (bNeedLoading)
            Reloading();
        else
            Show();
    }


    /// <summary>
    /// With treasure, card and gem all cleared, Show falls through to InitSpecComefrom with the
    /// stored origin id.
    /// </summary>
    public void MyLoadingComefrom(uint treasure_type__origin_id, bool bNeedLoading)
    {
        treasure = null;
        card = null;
        gem = null;

        m_isComefrom = true;
        m_origin_id = treasure_type__origin_id;

        //特殊情况这些都不会使用宝石，设置了看看
        delegateAdvanced = null;

        if (bNeedLoading)
            Reloading();
        else
            Show();
    }
    /// <summary>
    /// Queues the tooltip and origin-widget bundles plus the icons the current treasure or card
    /// needs, skipping empty icon strings, then starts loading.
    /// </summary>
    public override void Reloading() {
        AddAsset("ui/tooltip");
        AddAsset("ui/materialoriginwidget");
        if (treasure != null) {
            if (treasure.m_icon.Length > 0) {
                AddAsset(treasure.m_icon);
            }
			if (treasure.m_role_evo_tooltip_icon.Length > 0) {
				AddAsset(treasure.m_role_evo_tooltip_icon);
			}
            // This treasure type also needs the crown tooltip bundle and one skill icon per honor
            // entry; entries whose spec_id is 0 are skipped.
            if (treasure.type == 78)
            {
            	AddAsset("ui/tooltip-glorycrown");
                Database.HonorCrown hc = new Database.HonorCrown((uint)treasure.param0, 24);
				for (int i=0; i<hc.honor_type_list.Count; i++){
					if(hc.honor_type_list[i].spec_id != 0){
						Database._speciality tmp_spec = Global.getTemplate("speciality",hc.honor_type_list[i].spec_id) as Database._speciality;
						AddAsset("icon/skill/"+tmp_spec.tex_icon);
					}
				}
            }
        }
        // The cast to object makes this a reference check that bypasses any == overload on Card.
        if ((object)card != null)
            AddAsset(card.treasure_icon);

        CollectingStart(false);
        StartLoading();
    }
    protected override void Show(){
        basebundle = BaseAsset.was.GetAsset("ui/tooltip");
        if (ctrl == null) {
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), (GameObject)BaseAsset.LoadAsset(basebundle, "tooltip"));
            basectrl = ctrl = go.GetComponent<CommonTooltip_Ctrl>();
        }
        BaseAsset.lds.VisibleSubUI(this);
        // Origin path priority: treasure first, then card, then the bare origin id.
        if(m_isComefrom){
            if (treasure != null)
            {
                ctrl.InitComefrom(treasure, this);
            }
            else if (card != null)
            {
                ctrl.InitComefrom(card, this);
            }
            else {
                ctrl.InitSpecComefrom(m_origin_id, this);
            }
            
        }
        else
            ctrl.Init(treasure, card, gem, this);
    }

    /// <summary>
    /// Requests the inverse of the panel card's locked flag; sc_setLock_0x211 applies the server's
    /// answer.
    /// </summary>
    public void LockAndUnlockCard()
    {
        //如果没有卡牌，引申抛错
        if (ctrl.card == null)
            return;
        game.net.data.CtoS.CSSetLock_0x211 db = new game.net.data.CtoS.CSSetLock_0x211();
        db.is_lock = !ctrl.card.locked;
        if ((object)card != null)
        {
            db.idcard = ctrl.card.id;
        }
        else
        {
            Logger.Log("card id null ");
        }
        Global.m_client.Send(0x211, db, new game.net.Handler.delegate_handler(sc_setLock_0x211));
    }

    /// <summary>
    /// A null packet is ignored. Result 1 is success, and any other value goes to
    /// HandlePacketError.
    /// </summary>
    public void sc_setLock_0x211(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        game.net.data.StoC.SCSetLock_0x211 b = pktObj as game.net.data.StoC.SCSetLock_0x211;

        if (b.result == 1)
        {
            //不应该向Globa中设置一个人牌，只需要将每一个UI界面中的进行替换即可

            //更新选定的人牌
            ctrl.SetLockButton();
            // m_curSelectedCard is set only through the card overload. Return nulls it.
            if (this.m_curSelectedCard != null)
                this.m_curSelectedCard.m_sprLock.gameObject.SetActive(ctrl.card.isLocked());

        }
        else
        {
            HandlePacketError(b.result);
        }
    }

    //返回上级目录，提示框专用
    public override void Return()
    {
        this.Hide();
        m_curSelectedCard = null;
    }

    //set gem lock
    public void SetGemLock()
    {
        // Reads the gem from m_curGemBaseCtrl, so the gem overload of MyLoading must have run
        // first.
        Database.Gem g = this.m_curGemBaseCtrl.m_gem;

        game.net.data.CtoS.CSSetGemLock_0x243 db = new game.net.data.CtoS.CSSetGemLock_0x243();
        db.idgem = g.id;
        db.is_lock = !g.locked;
        Global.m_client.Send(0x243, db, new game.net.Handler.delegate_handler(sc_setgemlock_0x243));
    }

    public void sc_setgemlock_0x243(object pktObj, object arg)
    {
        if (pktObj == null)
            return;
        game.net.data.StoC.SCSetGemLock_0x243 b = pktObj as game.net.data.StoC.SCSetGemLock_0x243;

        if (b.result == 1)
        {
            // Uses is_lock from the reply rather than the requested value, so the source widget,
            // the tooltip sprite and the label all show the server's state.
            this.m_curGemBaseCtrl.m_objLock.SetActive(b.is_lock);
            ctrl.m_tooltipGem.m_sprLock.gameObject.SetActive(b.is_lock);
            if (b.is_lock)
            {
                ctrl.m_tooltipGem.m_lbLock.text = Global.getText(915);
            }
            else
            {
                ctrl.m_tooltipGem.m_lbLock.text = Global.getText(1512);
            }
                

        }
        else {
            HandlePacketError(b.result);
        }
    }

    //前往精炼
    public void GotoGemAdvanced()
    {
        // The panel is hidden even when no callback is set; otherwise the callback receives the
        // gem currently on m_curGemBaseCtrl.
        this.ctrl.Hide();
        if (TooltipUI.delegateAdvanced != null)
        {
            TooltipUI.delegateAdvanced(this.m_curGemBaseCtrl.m_gem);
        }
    }

    //代理方法

    public delegate void delAdvanced(Database.Gem gem);
}
