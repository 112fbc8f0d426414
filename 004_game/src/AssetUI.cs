/*
 * Loads asset metadata in two rounds through one Show: while bLoadMd5 is true, asset_md5 has just
 * finished, so Show clears the flag and loads asset_dep. The next Show sets asset dependencies
 * from that text, drops the server asset path from used_assets, destroys itself and passes
 * m_LoadFunc to LoadingUI.
 */
using System.Collections.Generic;
using UnityEngine;

using Database;

public class AssetUI : BaseUI
{
    private static bool bLoadMd5 = true;

	public static void Reset()
	{
		bLoadMd5 = true;
	}

    public AssetUI()
    {
    }

    private BaseAsset.VoidDelegateFunc m_LoadFunc;
	public void SubLoading(BaseAsset.VoidDelegateFunc loadFunc)
	{
		bLoadMd5 = true;
		m_LoadFunc = loadFunc;
		AddAsset("asset_md5");

		BaseAsset.lds.SetMaxCount(128);
		StartLoading();
	}

    private void LoadAssetDep()
    {
        AddAsset("asset_dep");
        StartLoading();
    }

    protected override void Show()
    {
        if (bLoadMd5)
        {
            bLoadMd5 = false;
            LoadAssetDep();
            return;
        }

        Logger.Log("AssetUI show start", true);

        string asset_dep = "asset_dep";

		if(asset_dep != null)
			AssetDependency.SetDependency((LoadMainAsset(asset_dep) as TextAsset).text);
        
		used_assets.Remove(WebAssetsManager.server_asset_path);
		Destroy();

		Logger.Log("AssetUI show end", true);
		this.GetComponent<LoadingUI>().MyLoading(m_LoadFunc);
    }
}
