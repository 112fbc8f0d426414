/*
 * The mail panel. Init stores MailUI and builds one MailItem_ctrl row per mail in the character's
 * mails, keyed by idmail, so a repeated newMails call adds rows only for unseen ids. SetMail shows
 * one mail's text, buttons and up to three attachments, and records the mail's position, which
 * FindNextMail uses to pick next_mail. CloseMail plays the closing tween and opens next_mail 0.4 s
 * later. Attachment collection and deletion go through MailUI requests, and deletions pass
 * CloseMail as their callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Database;

public class Mail_ctrl : Base_ctrl
{
    public MailUI ui;
    public Database.Mail mail;
    /// <summary>
    /// Set by SetMail from itemCtrls enumeration order; FindNextMail reads it as an index into
    /// mails.Values.
    /// </summary>
    int mail_idx;

    public Database.Mail next_mail;
    public UIScrollView scrollView;
    public UIGrid gridMail;

    public UILabel lblTitle;
    public UILabel lblContent;
    public UILabel lblContentAttachment;
    public GameObject objRight;
    public GameObject objContent;
    public GameObject objContentAttachment;
    public GameObject objMail;
    public GameObject objAttachmentParent;
    public GameObject objGot;
    public GameObject objDel;
    public GameObject objDelBig;
    public GameObject objTaken;
    public GameObject objNone;

    public TweenResetPlay play_ctrl;

    /// <summary>
    /// Three fixed attachment slots; SetMail never shows more than three attachments.
    /// </summary>
    public TreasureItem_ctrl[] objAttachments = new TreasureItem_ctrl[3];

    public Dictionary<uint, MailItem_ctrl> itemCtrls = new Dictionary<uint, MailItem_ctrl>();

    public void Init(MailUI _ui)
    {
        this.baseui = ui = _ui;

        newMails();
    }

    public void newMails()
    {
        bool one = true;
        foreach (Database.Mail item in Global.character_.mails.Values)
        {
            // The first mail in mails.Values is opened through MailRead on every call, even when
            // its row already exists.
            if (one)
            {
                ui.MailRead(item);
                one = false;
            }
            if (itemCtrls.ContainsKey(item.idmail))
                continue;

            GameObject newobj = ui.NGUIAddChild(gridMail.gameObject, BaseAsset.LoadAsset(ui.basebundle, "mail_item") as GameObject);
            MailItem_ctrl mail_ctrl = newobj.GetComponent<MailItem_ctrl>();
            mail_ctrl.Init(item);
            itemCtrls[item.idmail] = mail_ctrl;
        }
        // A custom sort followed by Reposition lays the rows out, and ResetPosition scrolls back
        // to the start.
        gridMail.onCustomSort = SortMail;
        gridMail.sorting = UIGrid.Sorting.Custom;
        gridMail.Reposition();
        scrollView.ResetPosition();

        // With no mail, the empty marker is shown and the right-hand detail panel is hidden.
        objNone.SetActive(Global.character_.mails.Count == 0);
        objRight.SetActive(Global.character_.mails.Count != 0);
    }

    private int SortMail(Transform a, Transform b)
    {
        // a and b are swapped on purpose, which reverses the order so newer mail comes first. For
        // a at 100 and b at 200, 200.CompareTo(100) is 1, so b sorts first. Rows without
        // MailItem_ctrl compare equal.
        MailItem_ctrl ma = b.gameObject.GetComponent<MailItem_ctrl>();
        MailItem_ctrl mb = a.gameObject.GetComponent<MailItem_ctrl>();

        if (mb != null && ma != null)
        {
            return ma.data.timestamp.CompareTo(mb.data.timestamp);
        }
        return 0;
    }

    public void Return()
    {
        ui.Return();
    }

    public void CloseMail()
    {
        // Group 2 is the closing tween. OpenNextMail is invoked by name string, so renaming it
        // silently breaks this delay.
        play_ctrl.m_TweenGroup = 2;
        play_ctrl.ResetAndPlayForward();
        Invoke("OpenNextMail", 0.4f);
    }

    void OpenNextMail()
    {
        if (next_mail != null)
            ui.MailRead(next_mail);
    }

    public void FindNextMail()
    {
        // Clamps the index after the list shrinks, e.g. 5 rows with mail_idx 5 gives 4. With no
        // rows it becomes -1, nothing matches, and next_mail stays null.
        if (mail_idx >= itemCtrls.Count)
            mail_idx = itemCtrls.Count - 1;

        next_mail = null;
        int idx = 0;
        foreach (var item in Global.character_.mails.Values)
        {
            if (idx == mail_idx)
            {
                next_mail = item;
                break;
            }
            ++idx;
        }
    }

    public void GetAttachments()
    {
        List<uint> ids = new List<uint>();
        ids.Add(mail.idmail);
        ui.cs_mail_attachments_get_0x133(ids);
    }

    public void DelMail()
    {
        // A mail with untaken attachments cannot be deleted; text 167 is shown instead.
        if (mail.attach && !mail.taken)
        {
            BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(167u), null);
            return;
        }

        List<uint> ids = new List<uint>();
        ids.Add(mail.idmail);
        ui.cs_mail_delete_0x132(ids, CloseMail);
    }

    public void GetAllAttachments()
    {
        List<uint> ids = new List<uint>();
        // Only mails with attachments not yet taken are requested, and nothing is sent when there
        // are none.
        foreach (Database.Mail item in Global.character_.mails.Values)
        {
            if (item.attach && !item.taken)
                ids.Add(item.idmail);
        }
        if (ids.Count > 0)
            ui.cs_mail_attachments_get_0x133(ids);
    }

    public void DelAllMails()
    {
        // A yes/no box whose answer is delivered to _DelAllMails.
        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(112u), _DelAllMails);
    }

    private void _DelAllMails(bool bOK, object arg)
    {
        if (!bOK)
            return;

        List<uint> ids = new List<uint>();
        foreach (Database.Mail item in Global.character_.mails.Values)
        {
            // Mails still holding untaken attachments are kept; if every mail is skipped, no
            // request is sent.
            if (item.attach && !item.taken)
                continue;
            ids.Add(item.idmail);
        }
        if (ids.Count > 0)
            ui.cs_mail_delete_0x132(ids, CloseMail);
    }

    public void SetMail(Database.Mail d)
    {
        this.mail = d;

        {
            // Counted by reference comparison; if the mail has no row, mail_idx ends equal to
            // itemCtrls.Count.
            mail_idx = 0;
            foreach (var item in itemCtrls.Values)
            {
                if (item.data == this.mail)
                    break;

                ++mail_idx;
            }
        }

        lblTitle.text = mail.title;
        // Mails with attachments use a separate content label and layout.
        if (mail.attach)
        {
            lblContentAttachment.text = mail.content;
            objContentAttachment.SetActive(true);
            objContent.SetActive(false);
        }
        else
        {
            lblContent.text = mail.content;
            objContentAttachment.SetActive(false);
            objContent.SetActive(true);
        }
        objTaken.SetActive(mail.taken);

        // With nothing left to collect, only the big delete button shows; otherwise collect and a
        // small delete button show.
        if ((!mail.attach) || mail.taken)
        {
            objDelBig.SetActive(true);
            objGot.SetActive(false);
            objDel.SetActive(false);
        }
        else
        {
            objDelBig.SetActive(false);
            objGot.SetActive(true);
            objDel.SetActive(true);
        }

        // Slot i is shown only when attachment i exists, e.g. 2 attachments show slots 0 and 1 and
        // hide slot 2.
        for (int i = 0; i < 3; ++i)
            objAttachments[i].gameObject.SetActive(i < mail.attachments.Count);
        for (int i = 0; i < mail.attachments.Count; ++i)
        {
            if (i > 2)
                break;

            // Writes the mail's taken state into each bonus object before the slot is initialized
            // from it.
            mail.attachments[i].bonus.got = mail.taken;

            objAttachments[i].Init(ui, mail.attachments[i].bonus);
        }

        // The opening tween (group 1) replays only when the panel was not already in group 1, so
        // switching between open mails does not replay it.
        if (play_ctrl.m_TweenGroup != 1)
        {
            play_ctrl.m_TweenGroup = 1;
            play_ctrl.Init();
            play_ctrl.ResetAndPlayForward();
        }
    }
}
