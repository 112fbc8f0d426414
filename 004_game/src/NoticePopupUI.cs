/*
 * Opens the notice popup. Notice data is fetched again when it has changed; then the popup bundle
 * and every slide and item image are queued. After loading, the popup controller is built once and
 * filled, and item details open on demand.
 */
using UnityEngine;
using System.Collections.Generic;

public class NoticePopupUI : BaseUI
{
    public Notice_ctrl ctrl;
    public GameObject instance;

    /// <summary>
    /// Changed notices are fetched through LoginUI, which then calls StartLoadingNotice; otherwise
    /// the cached NoticeUI lists are used directly.
    /// </summary>
    public void gotoNotice()
    {
        // 判断公告是否已更新
        // 更新处理
        if (Global.notice_changed) {
            UIManager.getUI<LoginUI> ().StartNotice (StartLoadingNotice);
            BaseAsset.lds.Visible_minor ();
        } else {
            StartLoadingNotice (new object[] {NoticeUI.slides, NoticeUI.items});
        }

        return;
    }

    /// <summary>
    /// The args are ignored; Reloading reads NoticeUI.slides and items itself.
    /// </summary>
    void StartLoadingNotice(object[] args)
    {
        this.MyLoading ();
    }

    public void MyLoading()
    {
        Reloading ();
    }

    public override void Reloading ()
    {
        AddAsset ("ui/tanchu_notice");

        List<NoticeSlide> sl = NoticeUI.slides;
        List<NoticeItem> il = NoticeUI.items;
        // Each image is registered with its URL before being queued; items without a texture name
        // are skipped.
        for (int i = 0; i < sl.Count; i++) {
            Global.add_image_message (sl [i].tex_name, sl [i].tex_url, string.Empty);
            AddAsset (sl [i].tex_name, false, true);
        }

        for (int i = 0; i < il.Count; i++) {
            if (!string.IsNullOrEmpty (il [i].tex_name)) {
                Global.add_image_message (il [i].tex_name, il [i].tex_url, string.Empty);
                AddAsset (il [i].tex_name, false, true);
            }
        }

        BaseAsset.lds.Visible_minor ();

        CollectingStart (false);
        StartLoading ();
    }

    protected override void Show()
    {
        // The popup is created once and reused; Init runs on every open.
        if (ctrl == null)
        {
            GameObject t = NGUIAddChild (GameObject.Find ("UI Root"),  LoadMainAsset ("ui/tanchu_notice") as GameObject);
            this.basectrl = this.ctrl = t.GetComponent<Notice_ctrl>();
        }

        ctrl.Init (this, NoticeUI.slides, NoticeUI.items, OpenDetail);
        BaseAsset.lds.Hide_minor ();

        this.Visible ();
    }

    void OpenDetail(object arg)
    {
        NoticeItem item = arg as NoticeItem;

        ctrl.detail_ctrl.Init (this, item);
    }
}
