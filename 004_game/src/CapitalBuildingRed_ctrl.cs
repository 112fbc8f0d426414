/*
 * Holds one UILabel reference, lblRed, on top of BaseItem, and adds no behavior.
 */
using UnityEngine;

public class CapitalBuildingRed_ctrl : BaseItem
{
    public UILabel lblRed;
}
