/*
 * Exposes an item bar object, a tween player, and two numbered tween-group indices.
 */
using UnityEngine;

public class GoldMysteryShopItemBG_Ctrl : Base_ctrl
{
    public enum TweenGroup
    {
        kShineBGAnim = 0,
        kDisAppearBGAnim = 1,
    }

    public GameObject m_objItemBar;
    public TweenResetPlay m_tweenResetPlay;
}
