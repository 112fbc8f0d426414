/*
 * Opens the mystery shop selection screen. MyLoading registers its UI bundle and shows a loading
 * screen; Show builds the panel under UI Root on first display and then makes it visible.
 */
using UnityEngine;

public class MysteryShopSelectUI : BaseUI
{
	public MysteryShopSelect_Ctrl m_mysteryShopSelectCtrl;

	public MysteryShopSelectUI ()
	{
	}

	public void MyLoading ()
	{
		ui_name = "mysteryshop";
		AddAsset ("ui/mysteryshopui");
		VisibleLoadScreenAndLoading ();
	}

	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset ("ui/mysteryshopui");
		if (basectrl == null) {
			GameObject ui_obj = NGUIAddChild (GameObject.Find ("UI Root"), BaseAsset.LoadAsset (basebundle, "mysteryShopSelect") as GameObject);
			basectrl = m_mysteryShopSelectCtrl = ui_obj.GetComponent<MysteryShopSelect_Ctrl> ();
		}
		
		Visible2 ();
	}
}
