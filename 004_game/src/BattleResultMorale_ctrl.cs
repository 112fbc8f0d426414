/*
 * Adds chest and debris grids and an empty-state object to BattleResult_ctrl's behaviour.
 */
using UnityEngine;

public class BattleResultMorale_ctrl : BattleResult_ctrl
{
    public UIGrid gridChest;
    public UIGrid gridDebris;
    public GameObject objNone;
}
