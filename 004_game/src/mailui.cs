/*
 * Drives the mail screen. Reloading asks the server for mail state and loads the "ui/mail" bundle
 * at the same time, and the controller is initialised by whichever of Show or the server reply
 * finishes second, using the m_bShow and m_bInit flags. Opening a mail marks it read, queues its
 * attachment icons for loading, and AssetAllLoaded fills at most three attachment slots once they
 * arrive. Delete and claim requests send lists of mail ids, and their replies update only the rows
 * the server lists. Claimed bonuses go to ChestUI when the reply holds exactly one chest, and to
 * GetBonusUI otherwise.
 */
using UnityEngine;
using System.Collections.Generic;
using NDT = game.net.data.StoC;
using game.net.data.CtoS;
using game.net.data.StoC;

public class MailUI : BaseUI
{
    private Mail_ctrl ctrl;
    private BaseAsset.VoidDelegateFunc delMailPostFunc;

    // Use this for initialization
    public void MyLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        // Cleared so that Show does not call Init before the server reply arrives;
        // sc_mail_enter_0x130 sets it back.
        m_bInit = false;

        // The request goes out before the asset load starts, so either one may finish first.
        cs_mail_enter_0x130();

        AddAsset("ui/mail");
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        basebundle = BaseAsset.was.GetAsset("ui/mail");

        // The prefab is created only once; later Reloading calls reuse the controller, which stays
        // hidden until Init.
        if (basectrl == null) {
            GameObject uiObj = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "mail") as GameObject);
            basectrl = ctrl = uiObj.GetComponent<Mail_ctrl>();
            basectrl.Hide();
        }

        m_bShow = true;
        // Init runs here only if the reply already came; otherwise sc_mail_enter_0x130 calls it.
        if (m_bInit) {
            Init();
        }
    }

    public override void Visible()
    {
        base.Visible();

        UIManager.getTopCtrl().VisibleSub();

        // While mail is open the top bar shows money but hides the AP display.
        UIManager.getTopCtrl().objAp.SetActive(false);

        UIManager.getTopCtrl().objMoney.SetActive(true);
    }

    void Init()
    {
        Visible2();
        ctrl.Init(this);
    }

    void cs_mail_enter_0x130()
    {
        CSMailEnter_0x130 pkt = new CSMailEnter_0x130();
        // The character's stored mail_time is sent with the request.
        pkt.time = Global.character_.mail_time;
        Global.m_client.Send(0x130, pkt, sc_mail_enter_0x130);
    }

    void sc_mail_enter_0x130(object pktObj, object arg)
    {
        // A null reply closes both this screen and the load screen, and Init is never called.
        if (pktObj == null) {
            Hide();
            BaseAsset.lds.Hide();
            return;
        }
        SCMailEnter_0x130 pkt = pktObj as SCMailEnter_0x130;
        m_bInit = true;
        if (m_bShow) {
            Init();
        }
    }

    public void WantMailRead(Database.Mail d)
    {
        // Picking the mail that is already open does nothing.
        if (ctrl.mail == d) {
            return;
        }

        // When another mail is open, it is closed first and d waits in next_mail instead of
        // opening right away.
        if (ctrl.mail != null) {
            ctrl.CloseMail();
            ctrl.next_mail = d;
        } else {
            MailRead(d);
        }
    }

    public void MailRead(Database.Mail d)
    {
        // 读取邮件操作
        if (!d.read) {
            // Only an unread mail sends the read packet; setting d.read afterwards stops a second
            // send and a second decrement of mail_new_count for the same mail.
            CSMailRead_0x131 pkt = new CSMailRead_0x131();
            pkt.idmail = d.idmail;
            Global.m_client.Send(0x131, pkt);
            d.read = true;
            Global.character_.mail_new_count--;

            // The list row may be missing, so its new marker is hidden only when the row exists.
            if (ctrl.itemCtrls.ContainsKey(d.idmail)) {
                ctrl.itemCtrls[d.idmail].objNew.SetActive(false);
            }
        }

        // Each attachment icon is queued, and AssetAllLoaded fills the slots when loading ends; a
        // mail with no attachments starts no load.
        if (d.attachments.Count > 0) {
            for (int i = 0; i < d.attachments.Count; i++) {
                AddAssetSub(d.attachments[i].bonus.m_icon);
            }
            StartLoadingSub();
        }

        // The mail is shown at once, before its attachment icons finish loading.
        ctrl.SetMail(d);
    }

    protected override void AssetAllLoaded()
    {
        if (ctrl.mail == null) {
            return;
        }
        for (int i = 0; i < ctrl.mail.attachments.Count; i++) {
            // Only three slots exist: with five attachments, slots 0, 1 and 2 are filled and the
            // loop stops at i = 3.
            if (i > 2) {
                break;
            }
            ctrl.objAttachments[i].Init(this, ctrl.mail.attachments[i].bonus);
        }
    }

    public void cs_mail_delete_0x132(List<uint> idmails, BaseAsset.VoidDelegateFunc func)
    {
        CSMailDelete_0x132 pkt = new CSMailDelete_0x132();
        for (int i = 0; i < idmails.Count; i++) {
            pkt.idmails.Add(idmails[i]);
        }
        // Only one callback is held, so a second delete sent before the first reply replaces it.
        delMailPostFunc = func;
        Global.m_client.Send(0x132, pkt, sc_mail_delete_0x132);
    }

    void sc_mail_delete_0x132(object pktObj, object arg)
    {
        if (pktObj == null) {
            return;
        }
        SCMailDelete_0x132 pkt = pktObj as SCMailDelete_0x132;
        // Rows are removed for the ids the reply lists, not for the ids that were sent.
        for (int i = 0; i < pkt.idmails.Count; i++) {
            if (ctrl.itemCtrls.ContainsKey(pkt.idmails[i])) {
                DestroyImmediate(ctrl.itemCtrls[pkt.idmails[i]].gameObject);
                ctrl.itemCtrls.Remove(pkt.idmails[i]);
            }
        }
        ctrl.gridMail.Reposition();
        // The empty panel or the right panel is chosen from Global.character_.mails, which this
        // method does not change.
        ctrl.objNone.SetActive(Global.character_.mails.Count == 0);
        ctrl.objRight.SetActive(Global.character_.mails.Count != 0);

        ctrl.FindNextMail();
        // The callback runs once and is then cleared.
        if (delMailPostFunc != null) {
            delMailPostFunc();
            delMailPostFunc = null;
        }
    }

    public void cs_mail_attachments_get_0x133(List<uint> idmails)
    {
        CSMailAttachmentsGet_0x133 pkt = new CSMailAttachmentsGet_0x133();
        for (int i = 0; i < idmails.Count; i++) {
            pkt.idmails.Add(idmails[i]);
        }
        Global.m_client.Send(0x133, pkt, sc_mail_attachments_get_0x133);
    }

    void sc_mail_attachments_get_0x133(object pktObj, object arg)
    {
        if (pktObj == null) {
            return;
        }
        SCMailAttachmentsGet_0x133 pkt = pktObj as SCMailAttachmentsGet_0x133;
        // Each claimed row gets its got marker, and if the open mail was claimed, SetMail redraws
        // it.
        for (int i = 0; i < pkt.idmails.Count; i++) {
            if (ctrl.itemCtrls.ContainsKey(pkt.idmails[i])) {
                ctrl.itemCtrls[pkt.idmails[i]].objNew.SetActive(false);
                ctrl.itemCtrls[pkt.idmails[i]].objGot.SetActive(true);
            }
            if (ctrl.mail != null && ctrl.mail.idmail == pkt.idmails[i]) {
                ctrl.SetMail(ctrl.mail);
            }
        }
        if (pkt.bonuses != null && pkt.bonuses.bonuses.Count > 0) {
            // Every bonus is collected whatever its chest_idx, and the list is handed on in both
            // branches below.
            LeanList<Database.Treasure> nonChestTreasures = new LeanList<Database.Treasure>();
            for (int i = 0; i < pkt.bonuses.bonuses.Count; i++) {
                NDT.Treasure pktBonus = pkt.bonuses.bonuses[i];
                nonChestTreasures.Add(new Database.Treasure(pktBonus));
            }
            // With one chest, ChestUI gets only the bonuses whose chest_idx is 1, plus the full
            // list and BonusShow. For example, bonuses with chest_idx 1, 0, 1 give the chest two
            // items.
            if (pkt.chests.Count == 1) {
                // 有宝箱时显示
                var chest = Global.getTemplate("chest", pkt.chests[0]) as Database._chest;
                LeanList<Database.Treasure> items = new LeanList<Database.Treasure>();
                for (int i = 0; i < pkt.bonuses.bonuses.Count; i++) {
                    NDT.Treasure pktBonus = pkt.bonuses.bonuses[i];
                    if (pktBonus.chest_idx == 1) {
                        items.Add(new Database.Treasure(pktBonus));
                    }
                }
                UIManager.getUI<ChestUI>().MyLoading(chest, items, BonusShow, nonChestTreasures);
            } else {
                // 没有宝箱，直接显示道具获得提示
                if (nonChestTreasures.Count > 0) {
                    UIManager.getUI<GetBonusUI>().MyLoading(nonChestTreasures, false);
                }
            }
        }
    }

    void BonusShow(object arg)
    {
        // Used as the ChestUI callback; it shows the list passed back as arg.
        UIManager.getUI<GetBonusUI>().MyLoading(arg as LeanList<Database.Treasure>, false);
    }
}
