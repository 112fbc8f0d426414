/*
 * Calls init on the first four ApBuyItem slots, so each shows its current price or stock.
 */
using UnityEngine;
using game.net;
using game.net.data;

public class ApBuy_ctrl : Base_ctrl {
	public ApBuyItem[] items = new ApBuyItem[4];
	
	public void Init(ApBuyUI ui){
		for (int i = 0; i < 4; ++i)
		{
			items[i].init();
		}
	}
}
