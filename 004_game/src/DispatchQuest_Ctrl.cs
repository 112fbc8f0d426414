/*
 * Fills one quest entry of a dispatch list: name, "Lv." level, AP cost and up to four drop icons
 * with counts. Icon textures come from the TrainingUI given to Init, and a click hands the stored
 * quest to the callback registered through SetDelegateOC.
 */
using UnityEngine;
using System.Collections.Generic;

public class DispatchQuest_Ctrl : MonoBehaviour {
	
	public List<GameObject> m_objDrops = new List<GameObject>();
	public List<UITexture> m_texDrops = new List<UITexture>();
	public List<UILabel> m_lbDropCounts = new List<UILabel>();
	public UILabel m_lbName;
	public UILabel m_lbLevel;
	public UILabel m_lbAp;
	
	public TrainingUI m_ui;
	public delegateOC delegateOnClick;
	public Database.Quest m_quest;
	
	public delegate void delegateOC(Database.Quest quest);
	public void Init(TrainingUI _ui,Database.Quest quest)
	{
		m_ui = _ui;
		m_quest = quest;
		m_lbName.text = quest.template.name;
		m_lbLevel.text = "Lv." + quest.template.level.ToString();
		m_lbAp.text = quest.template.ap.ToString();
		// Slot 4 is always hidden and only slots 0 to 3 are filled, so the lists need at least
		// five drop objects and four textures and labels; a null drop leaves its slot as it was.
		m_objDrops[4].SetActive(false);
		for(int i = 0; i < 4;++i)
		{
			Database.Treasure t = quest.cur_sub.drops[i];
			if(t != null)
			{
				m_texDrops[i].mainTexture = m_ui.LoadTexture(t.m_icon);
				// A count of 1 or less shows no label; a count of 3 shows "x3".
				if(t.param1 <= 1)
				{
					m_lbDropCounts[i].gameObject.SetActive(false);
				}
				else
				{
					m_lbDropCounts[i].gameObject.SetActive(true);
					m_lbDropCounts[i].text = "x" + t.param1.ToString();
					m_lbDropCounts[i].gameObject.SetActive(true);
				}
			}
		}
	}
	
	public void SetDelegateOC(delegateOC func)
	{
		delegateOnClick = func;
	}
	
	public void OnClick()
	{
		if(delegateOnClick != null)
		{
			delegateOnClick(m_quest);
		}
	}
	
}
