/*
 * One chest slot of the category-2 talent panel. Init stores the package template, and
 * Talent2_ctrl uses its id both to send requests and to match replies.
 */
using UnityEngine;
using Database;

public class Talent2Chest_ctrl : BaseItem
{
    #region attribute
    public GameObject objFinish;

    public GameObject objOpen;
    public UITexture texBonus;
    public UILabel lblCount;

    public _talent_package data;
    #endregion

    #region function
    public void Init(_talent_package _data)
    {
        data = _data;
    }
    #endregion
}
