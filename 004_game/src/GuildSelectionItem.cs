/*
 * One entry in the selection list: it keeps its id and label and reports its id to the owning list
 * when clicked.
 */
using System.Linq;
using UnityEngine;

public class GuildSelectionItem : BaseItem {
    GuildSelection_ctrl ctrl;
    public uint id;

    public UILabel lblName;
    public UIToggle toggle;

    public void Init(GuildSelection_ctrl _ctrl, uint _id, string _name)
    {
        ctrl = _ctrl;
        id = _id;
        lblName.text = _name;
    }

    public void OnClick()
    {
        ctrl.Select(id);
    }
}
