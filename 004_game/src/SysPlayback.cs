/*
 * Builds the playback screens. Playback_ctrl holds three chapter items; each loads its template by
 * id and shows itself only when unlocked, and the outside button appears only when an unlocked
 * chapter is outside. Entering a chapter or a node goes through PlaybackUI, and
 * PlaybackChapter_ctrl rebuilds its node grid from the chapter's unlocked nodes.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlaybackChapterItem : BaseItem
{
	public int id;
	public Database.PlaybackChapter data;
	public void Init()
	{
		// id must be set before Init, since the playback_chapter template is looked up by it and
		// wrapped in a PlaybackChapter.
		var _data = Global.getTemplate("playback_chapter", (uint)id) as Database._playback_chapter;
		data = new Database.PlaybackChapter(_data);
		gameObject.SetActive(data.unlocked);
	}
	public void Enter()
	{
		UIManager.getUI<PlaybackUI>().EnterChapter(data);
	}
}

public class PlaybackChapter_ctrl : Base_ctrl
{
	Database.PlaybackChapter data;
	PlaybackUI ui;
	public UITexture texBG;

	public UIGrid gridItems;
	public List<PlaybackNodeItem> items = new List<PlaybackNodeItem>();

	public void Init(Database.PlaybackChapter _data, PlaybackUI _ui)
	{
		data = _data;
		baseui = ui = _ui;
		// DestroyImmediate removes the previous nodes now rather than at frame end, so they are
		// off gridItems before it is repositioned.
		for (int i=0; i<items.Count; ++i)
			GameObject.DestroyImmediate(items[i].gameObject);
		items.Clear();
		var tmp = Global.getTemplate("playback", data.template.idplayback) as Database._playback;
		texBG.mainTexture = ui.LoadTexture("icon/" + tmp.tex);
		for (int i=0; i<data.nodes.Count; ++i)
		{
			var node = data.nodes[i];
			// Locked nodes get no item.
			if (!node.unlocked)
				continue;
			GameObject go = ui.NGUIAddChild(gridItems.gameObject, BaseAsset.LoadAsset(ui.basebundle, "Playback_Node") as GameObject);
			var item = go.GetComponent<PlaybackNodeItem>();
			item.Init(node, ui.LoadTexture("icon/" + node.template.tex));
			items.Add(item);
		}
		gridItems.Reposition();
		// The parent of gridItems must carry a UIScrollView, which is reset to its start position.
		gridItems.transform.parent.GetComponent<UIScrollView>().ResetPosition ();
	}
}

public class PlaybackItem : BaseItem
{
	object data;
	public UILabel lblText;
	BaseAsset.VoidDelegateFuncParam delegateClick;
	public void Init(object _data, string name, BaseAsset.VoidDelegateFuncParam func)
	{
		data = _data;
		lblText.text = name;
		delegateClick = func;
	}
	public void Enter()
	{
		// A click hands back the object given to Init; with no callback set, it does nothing.
		if (delegateClick != null)
			delegateClick(data);
	}
}
public class PlaybackNodeItem : BaseItem
{
	Database.PlaybackNode data;
	public UITexture texFace;
	public UILabel lblTitle;
	public UILabel lblName;
	public void Init(Database.PlaybackNode _data, Texture2D tex)
	{
		data = _data;
		texFace.mainTexture = tex;
		lblTitle.text = data.template.title;
		lblName.text = data.template.name;
	}
	public void Enter()
	{
		UIManager.getUI<PlaybackUI>().EnterNode(data);
	}
}

public class Playback_ctrl : Base_ctrl
{
	public PlaybackUI ui;
	public GameObject objPlayback;
	public GameObject objChapter;
	public GameObject objMain;
	public GameObject objOutside;
	public GameObject btnMain;
	public GameObject btnOutside;
	public UITable tblMain;
	public UIGrid gridOutside;
	public PlaybackChapter_ctrl chapter_ctrl;
	/// <summary>
	/// All three slots must be assigned, since Init calls Init on each one.
	/// </summary>
	public PlaybackChapterItem[] chapters = new PlaybackChapterItem[3];
	public void Init(PlaybackUI _ui)
	{
		baseui = ui = _ui;
		bool hasOutside = false;
		for (int i=0; i<chapters.Length; ++i)
		{
			chapters[i].Init();
			// A chapter must be both is_outside and unlocked for the outside button to appear.
			if (chapters[i].data.is_outside && chapters[i].data.unlocked)
				hasOutside = true;
		}
		btnOutside.SetActive(hasOutside);
		tblMain.Reposition();
		gridOutside.Reposition();
	}
	public void EnterMain()
	{
		objMain.SetActive(true);
		objOutside.SetActive(false);
		tblMain.Reposition();
	}
	public void EnterOutside()
	{
		objMain.SetActive(false);
		objOutside.SetActive(true);
		gridOutside.Reposition();
	}
	public void Return()
	{
		ui.Return();
	}
}
