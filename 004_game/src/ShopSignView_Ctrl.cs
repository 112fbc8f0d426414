/*
 * A shop sign item view. InitShopSign copies the global shop sign item and toggles the sold-out or
 * available object by its got flag. ShowShopSignDetail opens a tooltip with that item's treasure,
 * so InitShopSign must run first.
 */
using UnityEngine;

public class ShopSignView_Ctrl : MonoBehaviour 
{
	public UIGrid m_grid;
	public UISprite m_sprShopSignBuyType;
	public UILabel m_lbShopSignPrice;
	public UITexture m_texShopSign;
	public Database.ShopItem m_shopItem = null;
	public TweenResetPlay m_shopSignResetPlay = null;

	public GameObject m_objSoldOut;
    public GameObject m_objUnSoldOut;


	public TooltipOpen m_tooltipOpen;

	public delegate void delBuyShopSign();
	/// <summary>
	/// Static, so buyShopSign on any instance calls the last handler registered.
	/// </summary>
	public static delBuyShopSign delegateBuyShopSign = null;

	public void setBuyShopSignDel(delBuyShopSign fun)
	{
		delegateBuyShopSign = fun;
	}


	public void buyShopSign()
	{
		if (delegateBuyShopSign != null)
		{
			delegateBuyShopSign();
		}
	}


	public void playAnim(int index)
	{
		m_shopSignResetPlay.ResetAndPlayForward(index);
	}

	public void InitShopSign()
	{
		m_shopItem = Global.shop_sign_treasure;

		if (Global.shop_sign_treasure.got)
		{
            m_objUnSoldOut.SetActive(false);
			m_objSoldOut.SetActive(true);
		}
		else
		{
            m_objUnSoldOut.SetActive(true);
            m_objSoldOut.SetActive(false);
		}
	}

	public void ShowShopSignDetail()
	{
		Database.Treasure treasure = m_shopItem.treasure;

        m_tooltipOpen.data = treasure;
        m_tooltipOpen.OpenTooltip();
	}
}
