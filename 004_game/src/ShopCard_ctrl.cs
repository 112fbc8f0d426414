/*
 * Holds editor-assigned references for a shop card view, with five star sprites and no logic of
 * its own.
 */
using UnityEngine;

[AddComponentMenu("Ctrl/ShopCard")]
public class ShopCard_ctrl : Base_ctrl
{
    public UISprite sprFrame;
    public UILabel lblRemain;
    public UILabel lblName;
    public UILabel lblPrice;
    public UISprite sprIcon;
    public UISprite sprRemain;
    public UIButton btnBuy;
    public UIButton btnTooltip;

    public UISprite[] sprStars = new UISprite[5];
}
