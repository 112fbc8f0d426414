/*
 * Loads and shows a notice panel of slides and notice items, and keeps a per-id read record on
 * disk. MyLoading stores the lists in static fields and calls Reloading, which builds the panel
 * once, queues the slide and item textures and starts loading. Show then fills the panel, runs the
 * one-shot callback and either shows or hides it. The read record is a static dictionary filled by
 * LoadReadedItems and rewritten on each SetReadedItem; HaveNewNotice checks it against the last
 * item list passed in.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class NoticeUI : BaseUI
{
	public Notice_ctrl ctrl;
	
	BaseAsset.VoidDelegateFunc loaded_func;

	public static	Dictionary<int, int>	readed_items = new Dictionary<int, int>();		//  id|バージョン

	public GameObject instance;
	
	public static	List<NoticeSlide>	slides = new List<NoticeSlide>();
	public static	List<NoticeItem>	items = new List<NoticeItem>();
	
	/// <summary>
	/// When false, Show hides the panel after loading, so the textures get loaded without the panel
	/// appearing.
	/// </summary>
	bool want_visible = true;
	
	public void	MyLoading(List<NoticeSlide> _slides, List<NoticeItem> _items, BaseAsset.VoidDelegateFunc _loaded_func, bool _want_visible)
	{
		loaded_func = _loaded_func;
		slides = _slides;
		items = _items;
		want_visible = _want_visible;
		Reloading();
	}

	public override void	Reloading()
	{
		// The prefab is instantiated only once; later reloads reuse it and only queue textures
		// again.
		if (instance == null)
		{
			Object o = Resources.Load("notice", typeof(GameObject));
			instance = GameObject.Instantiate(o) as GameObject;
			
			GameObject parent = GameObject.Find("UI Root");
			
			if (parent != null && instance != null)
			{
				instance.transform.parent = parent.transform;
				instance.transform.localScale = Vector3.one;
				
				Notice_ctrl c = instance.GetComponent<Notice_ctrl>();
				
				if (c != null)
				{
					ctrl = c;
				}
			}
			
			basectrl = ctrl;
			o = null;
		}
		
		for (int i = 0; i < slides.Count; i++)
		{
			Global.add_image_message(slides[i].tex_name, slides[i].tex_url, string.Empty, 0);

			AddAsset(slides[i].tex_name, false, true);
		}
		
		for (int i = 0; i < items.Count; i++)
		{
			// Items without a texture name queue nothing, unlike slides, which always queue
			// theirs.
			if (!string.IsNullOrEmpty(items[i].tex_name))
			{
				Global.add_image_message(items[i].tex_name, items[i].tex_url, string.Empty, 0);

				AddAsset(items[i].tex_name, false, true);
			}
		}

		BaseAsset.lds.Visible_minor();

		CollectingStart(false);
		StartLoading();
	}

	protected override void Show()
	{
		ctrl.Init(this, slides, items, OpenDetail);

		if (loaded_func != null)
		{
			loaded_func();
			// Cleared after the first call, so a later Show does not run the same callback again.
			loaded_func = null;
		}

		BaseAsset.lds.Hide_minor();
		
		if (want_visible)
		{
			BaseAsset.lds.VisibleSubUI(this);
		}
		else
		{
			Hide();
		}
	}
	
	void	OpenDetail(object arg)
	{
		NoticeItem item = arg as NoticeItem;
		
		ctrl.detail_ctrl.Init(this, item);
	}



	public static	void LoadReadedItems()
	{
		string path = WebAssetsManager.local_asset_path + "notice_items.txt";
		
		if (File.Exists(path))
		{
			string[] ss = File.ReadAllLines(path);
			
			for (int i = 0; i < ss.Length; i++)
			{
				string s = ss[i];
				
				string[] sss = s.Split('|');
				
				if (sss.Length >= 2)
				{
					int id = 0;
					int version = 0;
					
					// TryParse leaves 0 on unreadable text, so a field like "x" becomes id or
					// version 0; a repeated id keeps the later line's version.
					int.TryParse(sss[0], out id);
					int.TryParse(sss[1], out version);
					
					readed_items[id] = version; 
				}
			}
		}
		else
		{
			// A missing file is created empty, and the dictionary stays as it was.
			File.Create(path).Close();
		}
	}

	public static	void SaveReadedItems()
	{
		string path = WebAssetsManager.local_asset_path + "notice_items.txt";
		
		List<string> ss = new List<string>();
		
		foreach (KeyValuePair<int, int> v in readed_items)
		{
			ss.Add(v.Key + "|" + v.Value);
		}

		// The whole file is rewritten from the dictionary on every save.
		File.WriteAllLines(path, ss.ToArray());
	}
	
	
	public static	void SetReadedItem(int id, int version)
	{
		readed_items[id] = version;
		
		SaveReadedItems();
	}

	public static	bool IsReadedItem(int id, int version)
	{
		if (readed_items.ContainsKey(id))
		{
			return true;
		}
		
		return false;
	}

	public static	bool HaveNewNotice()
	{
		foreach (NoticeItem item in items)
		{
			if (!IsReadedItem(item.id, item.version))
			{
				return true;
			}
		}
		
		return false;
	}

	public override void	EscapeReturn()
	{
		if (IsVisible())
		{
			Hide();
		}
	}
}
