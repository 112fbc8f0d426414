/*
 * Displays a shop screen. Reloading queues the three shop bundles and starts the loading screen.
 * Show builds the shop panel, points its refresh and return callbacks at RefreshItems and Return,
 * then fills the panel's grid. The cards list keeps the spawned card objects so that each refresh
 * can remove the previous set.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShopUI : BaseUI
{
    private Shop_ctrl ctrl;
    private List<GameObject> cards = new List<GameObject>();

    public void MyLoading()
    {
        Reloading();
    }

    public override void Reloading()
    {
        AddAsset("ui/shop");
        AddAsset("ui/shopsold");
        AddAsset("ui/shopcard");
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
        Visible2();
        // The panel is built only while basectrl is null, so later Show calls reuse it and its
        // callbacks.
        if (basectrl == null)
        {
            AssetBundle bundle = BaseAsset.was.GetAsset("ui/shop");
            GameObject go = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(bundle, "Shop") as GameObject);
            basectrl = ctrl = go.GetComponent<Shop_ctrl>();
            ctrl.refreshFunc = RefreshItems;
            ctrl.returnFunc = Return;
        }
        RefreshItems(null);
    }

    private void RefreshItems(GameObject obj)
    {
        // DestroyImmediate removes the old cards at once, so they are gone before RepositionItems
        // lays out the grid.
        foreach (GameObject go in cards)
            GameObject.DestroyImmediate(go);
        cards.Clear();
		AssetBundle bundle = BaseAsset.was.GetAsset("ui/shopcard");

        for (int i = 0; i < 5; ++i)
        {
			GameObject go = NGUIAddChild(ctrl.gridItem.gameObject, BaseAsset.LoadAsset(bundle, "ShopCard") as GameObject);
            go.name = "shopcard" + i;            
			cards.Add(go);
        }
        ctrl.RepositionItems();
    }

    private void Return(GameObject obj)
    {
		BaseAsset.lds.VisiblePrevUI();
    }
}
