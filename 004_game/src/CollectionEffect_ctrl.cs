/*
 * Fills six effect items from the character's collection data and sizes the window from their
 * total height.
 */
using UnityEngine;

public class CollectionEffect_ctrl : Base_ctrl {
	public	UITable		tblRoot;
	public	TweenResetPlay	trpPlay;
	public	int			table_height = 0;

	public	ScrollPage_ctrl	page_ctrl;
	public	UIWidget		widget_window;

	public CollectionEffectItem[] effect_items = new CollectionEffectItem[6];

	public void Init()
	{
		table_height = 0;

		for (int i = 0; i < 6; ++i) {
			effect_items[i].Init( Global.character_.collection_function_datas[i] );
			table_height += effect_items[i].table_height;
		}

		// Window height is clamped: a total under 200 gives 330, over 350 gives 480, and 276 gives
		// 406. The page gets the raw total.
		if (table_height < 200) {
			widget_window.height = 330;
		}
		else if (table_height > 350) {
			widget_window.height = 480;
		} else {
			widget_window.height = table_height + 130;
		}
		page_ctrl.SetHeight( table_height );

		Visible();

		// Inner tables are repositioned before the root, so the root stacks items at their new
		// sizes.
		for (int i = 0; i < 6; ++i) {
			effect_items[i].tblRoot.Reposition();
		}
		tblRoot.Reposition();
		
		trpPlay.ResetAndPlayForward();
	}
}
