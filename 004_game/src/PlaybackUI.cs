/*
 * Drives the playback screen: a chapter view of nodes, and the playback of a node's scenarios in
 * order. EnterChapter queues the chapter and node icons, and AssetAllLoaded switches to the
 * chapter view once they are in. EnterNode plays the first scenario through ScenarioUI and
 * preloads the next one's assets; each ScenarioFinish plays the next, releases the assets of the
 * one before and preloads the one after. scenario_assets holds the preloaded next scenario's keys
 * and scenario_assets_prev the keys due for release.
 */
using UnityEngine;

public class PlaybackUI : BaseUI
{
	Playback_ctrl ctrl;
	bool m_bLoadChapter = false;
	bool m_bLoadScenario = false;
	
	Database.PlaybackChapter chapter_data;
	Database.PlaybackNode curNode;
	int curNodeIndex;
	
	LeanList<string>	scenario_assets_prev = new LeanList<string>();
	LeanList<string>	scenario_assets = new LeanList<string>();
	
	public	void MyLoading()
	{
		Reloading();
	}
	
	public override void Reloading()
	{
		AddAsset("ui/playback");
		
		VisibleLoadScreenAndLoading();
	}
	
	protected override void Show()
	{
		basebundle = BaseAsset.was.GetAsset("ui/playback");
		if(basectrl == null)
		{
			GameObject o = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle,"playback") as GameObject);
			
			basectrl = ctrl = o.GetComponent<Playback_ctrl>();
			basectrl.Hide();
		}
		
		Init();
	}
	
	public override void Visible()
	{
		base.Visible();
		UIManager.getTopCtrl().Hide();
	}
	
	void Init()
	{
		Visible2();
		
		ctrl.Init(this);
	}
	
	public	void EnterChapter(Database.PlaybackChapter d)
	{
		m_bLoadChapter = true;
		chapter_data = d;
		
		Database._playback template = Global.getTemplate("playback", d.template.idplayback) as Database._playback;
		AddAssetSub("icon/" + template.tex);
		
		for(int i=0;i<d.nodes.Count;i++)
		{
			Database.PlaybackNode data = d.nodes[i];
			AddAssetSub("icon/" + data.template.tex);
		}
		
		StartLoadingSub();	// ロード開始
	}
	
	protected override void AssetAllLoaded()
	{
		if (m_bLoadScenario)
		{
			m_bLoadScenario = false;
		}
		
		// Only a chapter load switches views; a scenario preload just clears its own flag.
		if (m_bLoadChapter)
		{
			// ロードした小章情報をページャーに
			m_bLoadChapter = false;
			ctrl.objChapter.SetActive(true);
			ctrl.objPlayback.SetActive(false);
			ctrl.chapter_ctrl.Init(chapter_data, this);
		}
	}

	public	void EnterNode(Database.PlaybackNode d)
	{
		curNode = d;
		curNodeIndex = 0;
		
		if (d.template.m_playback_scenarios.Count == 0)
		{
			// 見るべきシナリオがない
			return;
		}
		
		UIManager.getUI<ScenarioUI>().MyLoading(d.template.m_playback_scenarios[0].idscenario, ScenarioFinish, true);

		// 2つ目以降のシナリオをロード
		LoadNextScenario();
	}
	
	void	ScenarioFinish()
	{
		curNodeIndex++;
		
		// With three scenarios, curNodeIndex reaches 3 after the third ends, which ends the run
		// and releases the last preloaded list.
		if (ScenarioUI.scenario_skip || curNodeIndex >= curNode.template.m_playback_scenarios.Count)
		{
			// スキップまたは全シナリオ終了
			
			// リソース解放
			scenario_assets_prev = scenario_assets;
			scenario_assets = new LeanList<string>();
			
			DestroyAssets(scenario_assets_prev);
		}
		else
		{
			UIManager.getUI<ScenarioUI>().MyLoading(curNode.template.m_playback_scenarios[curNodeIndex].idscenario, ScenarioFinish, false);
			
			// 前のシナリオのリソース解放
			DestroyPrevScenario();
			
			// 次のシナリオをロード
			LoadNextScenario();
		}
	}
	
	public	void LoadNextScenario(LeanList<string> asset_list)
	{
		m_bLoadScenario = true;
		
		for (int i = 0; i < asset_list.Count; i++)
		{
			AddAssetSub(asset_list[i]);
			
			scenario_assets.Add(asset_list[i]);
			// A key the next scenario also uses is taken off the release list, so destroying the
			// previous scenario keeps it.
			if (scenario_assets_prev.Contains(asset_list[i]))
			{
				scenario_assets_prev.Remove(asset_list[i]);
			}
		}
		
		StartLoadingSub();
	}
	
	public	void	DestroyPrevScenario()
	{
		// If the next scenario queued no assets, scenario_assets is empty and the previous list is
		// not destroyed here.
		if (scenario_assets.Count > 0)
		{
			DestroyAssets(scenario_assets_prev);
		}
	}
	
	void	LoadNextScenario()
	{
		// Preloads only when a scenario follows the current one: at index 0 of three scenarios, it
		// loads scenario 1.
		if (curNodeIndex + 1 < curNode.template.m_playback_scenarios.Count)
		{
			scenario_assets_prev = scenario_assets;
			scenario_assets = new LeanList<string>();
			
			LeanList<string> listAssetKey = new LeanList<string>();
			Database.Scenario.GetAssetList(ref listAssetKey, curNode.template.m_playback_scenarios[curNodeIndex + 1].idscenario);
			
			if (listAssetKey.Count > 0)
			{
				LoadNextScenario(listAssetKey);
			}
		}
	}
	
	public override void Return()
	{
		// From the chapter view this returns to the playback list; from the list it leaves for
		// CheckPointImproveUI.
		if (chapter_data != null)
		{
			ctrl.objPlayback.SetActive(true);
			ctrl.objChapter.SetActive(false);
			chapter_data = null;
		}
		else
		{
			UIManager.getUI<CheckPointImproveUI>().MyLoading();
		}
	}
}
