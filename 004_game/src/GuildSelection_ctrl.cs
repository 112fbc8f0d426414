/*
 * Shows a list of id and name choices, returns the picked id through a callback, then hides. Rows
 * are rebuilt only when the type key changes. A call with the same type reuses the existing rows
 * and ignores the new data, but it still replaces the callback and preselects startid.
 */
using System.Collections.Generic;
using UnityEngine;

public class GuildSelection_ctrl : Base_ctrl {
    GuildUI ui;

    public ScrollPage_ctrl pageCtrl;

    Dictionary<uint, GuildSelectionItem> items = new Dictionary<uint,GuildSelectionItem>();
    string type = string.Empty;
    BaseAsset.VoidDelegateFuncParam func;

    public void Init(GuildUI _ui, string _type, Dictionary<uint, string> datas, BaseAsset.VoidDelegateFuncParam _func, uint startid)
    {
        ui = _ui;
        func = _func;

        if (type != _type)
        {
            type = _type;

            foreach (GuildSelectionItem item in items.Values)
            {
                GameObject.DestroyImmediate(item.gameObject);
            }
            items.Clear();

            foreach (KeyValuePair<uint, string> pair in datas)
            {
                GameObject go = ui.NGUIAddChild(pageCtrl.grid.gameObject, BaseAsset.LoadAsset(ui.basebundle, "selection_item") as GameObject);
                GuildSelectionItem item = go.GetComponent<GuildSelectionItem>();
                item.Init(this, pair.Key, pair.Value);
                items[pair.Key] = item;
            }
            pageCtrl.Reposition();
        }

        Visible();

        foreach (GuildSelectionItem item in items.Values)
        {
            // Only the row whose id equals startid is toggled on, and every other row is cleared.
            item.toggle.Set(item.id == startid);
        }
    }

    public void Select(uint id)
    {
        if (func != null)
        {
            func(id);
        }
        Hide();
    }
}
