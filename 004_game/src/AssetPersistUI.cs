/*
 * Preloads assets kept cached for the session: a fixed list of bubble UIs and battle ground and
 * effect assets, every system sound with a non-empty asset, and, unless the memory policy is
 * MobileLimit, the battle and result UIs and the shared atlas. Once loaded, Show clears unused
 * local files, then opens MainUI when the "main" system check passes, otherwise the map at the
 * current campaign.
 */
using System.Collections.Generic;
using UnityEngine;

public class AssetPersistUI : BaseUI
{
    private AssetPersistUI()
    {
		UseFadeShow = false;
	}

    private static readonly string[] cache_asset_names = new string[] { "ui/bubble_left", "ui/bubble_right",
        "battle/ground/battle_root", "battle/ground/grid_set",
        "battle/ground/red_flash", "battle/ground/select_ob01", "battle/ground/select_red",
        "battle/ground/select_green", "battle/ground/path_lines", "battle/ground/select_all_green", 
		"battle/ground/shadow", "battle/effect/jineng_cutin", "battle/effect/shunyi",
        "battle/effect/shunyi_di", "battle/effect/select_enemy", "battle/effect/drop_chest", "battle/effect/drop_debris" };

    public void MyLoading()
    {
        if (!Global.is_cacheui)
        {
			return;
        }

		Dictionary<uint, object> soundDict = Global.getTemplates("system_sound");
		for(int i=0; i<cache_asset_names.Length; ++i)
        {
			AddAsset(cache_asset_names[i]);
        }

		// Each entry is cast to _system_sound; an empty asset string adds nothing.
		foreach(object obj in soundDict.Values)
		{
			Database._system_sound ss = obj as Database._system_sound;
			if(ss.asset.Length > 0)
				AddAsset(ss.asset, false);
		}
	
		if(Global.memory_policy != Global.enumMemoryPolicyType.MobileLimit)
		{
			AddAsset("ui/battle");
			AddAsset("ui/battleresult");
			AddAsset("atlas/share_atlas");
		}
		
        StartLoading();
    }

    protected override void Show()
    {
		Logger.Log("AssetPersistUI Show", true);
		UIManager.getUI<LoginUI>().ClearUnusedLocalFile();

        if (Global.character_.checkSystem("main"))
        {
            UIManager.getUI<MainUI>().MyLoading();
        }
        else
        {
            UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
        }
    }
}
