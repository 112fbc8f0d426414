/*
 * Loads the database template bytes, parses them on a worker thread and returns to the main thread
 * through a static flag polled in Update. In test mode a coroutine downloads the file by URL;
 * otherwise the bytes come from an asset bundle read in Show. LoadDB_End then runs PostInit, frees
 * the bundle, calls the stored callback and hides.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Threading;
using System.Collections.Generic;
using Database;

public class DBLoaderUI : BaseUI
{
	public delegate void LoadFunc();
	LoadFunc m_LoadFunc = null;

	public void SubLoading(LoadFunc loadFunc)
	{
		m_LoadFunc = loadFunc;

		Visible();

		if (Global._TEST)
		{
			StartCoroutine(LoadDB());
		}
		else
		{
			// The loop runs once, for template 1.
			for (int i = 1; i <= 1; i++)
			{
				AddAsset("db_template" + i);
			}
			CollectingStart(false);
			StartLoading();
		}
	}

	byte[] dbbytes;

	static bool waitdb_end = false;
	protected override void Show()
	{
		// In test mode off Android, the LoadDB coroutine starts the parse thread, so Show does
		// nothing.
		if (Global._TEST && (Application.platform != RuntimePlatform.Android))
		{
			return;
		}
		Logger.Log("DBLoaderUI show start", true);
		for (int i = 1; i <= 1; i++)
		{
			AssetBundle assetb = BaseAsset.was.GetAsset("db_template" + i);
			TextAsset b = BaseAsset.LoadAsset(assetb, "db_template" + i) as TextAsset;

			if (b.bytes == null)
			{
				Logger.Log("No asset data");
			}
			else
			{
				Logger.Log("read data file length " + b.bytes.Length);
			}
			dbbytes = b.bytes;
		}
		Logger.Log("DBLoaderUI show end", true);

		ThreadDB_Start();

	}

	void Update()
	{
		if (LoadScreen.waitdb)
		{
			// The progress value grows by ten per second of unscaled time and wraps to 0 above
			// 100; 0.5s adds 5.
			LoadScreen.db_percent += Time.unscaledDeltaTime * 10;
			if (LoadScreen.db_percent > 100)
				LoadScreen.db_percent = 0;
		}
		if (waitdb_end)
		{
			// If LoadDB_End throws, the message is logged and waitdb_end stays set, so the next
			// frame calls it again.
			try
			{
				Logger.Log("DBLoaderUI waitdb_end");
				LoadDB_End();
				waitdb_end = false;
				LoadScreen.waitdb = false;
				LoadScreen.db_percent = 0;
			}
			catch (System.Exception ex)
			{
				Logger.Log(ex.Message);
			}
		}
	}

	private string loadDBTemplate(string name)
	{
		String url = LoadIndexScript.getDataUrlWithPlatform(name);
		Logger.Log("load dbtemp from " + url);

		return url;
	}

	IEnumerator LoadDB()
	{
		// Up to three download attempts; once dbbytes holds data the later passes skip the
		// request.
		for (int k = 0; k < 3; k++)
		{
			for (int i = 1; i <= 1; i++)
			{
				if (dbbytes == null || dbbytes.Length <= 0)
				{
					WWW asset_www = new WWW(loadDBTemplate("db_template" + i + ".bytes"));
					yield return asset_www;

					if (asset_www.bytes != null && asset_www.bytes.Length > 0)
					{
						Logger.Log("load" + k + " dbtemp" + i + ":" + asset_www.bytes.Length);
						dbbytes = asset_www.bytes;
					}
					asset_www = null;
				}
			}
		}

		System.GC.Collect();

		ThreadDB_Start();
	}

	void LoadDB_End()
	{
		Global.PostInit();

		LoadScreen_ctrl.init_quote();

		for (int i = 1; i <= 1; i++)
		{
			BaseAsset.was.RemoveAssets("db_template" + i);
		}

		if (m_LoadFunc != null)
		{
			m_LoadFunc();
		}

		Hide();
	}

	/// <summary>
	/// Runs on the worker thread; dbbytes is released after parsing, and waitdb_end is set last so
	/// Update finishes only after loading is complete.
	/// </summary>
	void loading_db()
	{
		LoadScreen.waitdb = true;
		LoadScreen.db_percent = 0;

		Database.db_loader.Global.Clear();
		Database.db_loader.load(dbbytes);
		Logger.Log("record " + Database.DBTemplateLoader.record_count +
			",capacity_count " + Database.DBTemplateLoader.capacity_count);

		Database.db_loader.post_load();
		dbbytes = null;
		Logger.Log("Global count is " + Database.db_loader.Global.Count, true);

		System.GC.Collect();

		waitdb_end = true;
	}

	void ThreadDB_Start()
	{
		Thread trd = new Thread(loading_db);
		trd.Name = "LoadingDB";
		trd.Start();
	}
}
