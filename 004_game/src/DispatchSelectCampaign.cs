/*
 * Shows one entry in the dispatch target list, built from one of three sources checked in this
 * order: a campaign chapter, an activity or a strategy campaign. Each source gets its own name,
 * sprite pair and icon on both role textures. The object used is stored so OnClick can pass it,
 * together with the other two fields, to the registered selectDetailDel. UpdatMyslef later
 * refreshes only the activity's remaining count or time-limit mark.
 */
using UnityEngine;
using Database;

public class DispatchSelectCampaign : BaseItem
{
	//任务名字、类型、等级限制、剩余时间、剩余次数
	public UILabel m_lbName;
	public UISprite m_sprMainType;
	public UISprite m_sprDiColor;
	public GameObject m_objLimit;
	public GameObject m_objRemainCount;
	public UILabel m_lbCount;
	public UITexture[] m_texRole = new UITexture[2];
	
	public TrainingUI m_ui;
	public CampaignCategory m_campaignCategory;
	public Activity m_activity;
	public Campaign m_strategyCampaign;
	
	string strategyCampaignIconName = "icon/face/face03_03";
	string campaignIconName = "icon/face/face33_14";
	
	public delegate void selectDetailDel(CampaignCategory tempCampaignCatrgory,Activity tempActivity,Campaign tempCampaign);
	public selectDetailDel delegateOC;
	public void Init(TrainingUI ui,CampaignCategory campaignCategory,Activity activity,Campaign strategyCampaign)
	{
		m_ui = ui;
		
		// Both badges start hidden, and only the activity branch can turn one on.
		m_objRemainCount.SetActive(false);
		m_objLimit.SetActive(false);
		
		// A chapter is filled in only while it still has unfinished quests; with none, this branch
		// sets nothing else and m_campaignCategory is not assigned.
		if(campaignCategory != null)
		{
			//章节
			if (Global.character_.getUnfinishQuestCountInCategory (campaignCategory.id) > 0)
			{
				m_lbName.text = campaignCategory.template.name;
				m_sprMainType.spriteName = "send_zi3";
				m_sprDiColor.spriteName = "send_di3";
				m_objLimit.SetActive(false);
				m_objRemainCount.SetActive(false);
				m_lbCount.text = string.Empty;
				
				for(int i = 0; i < m_texRole.Length;++i)
				{
					m_texRole[i].mainTexture = m_ui.LoadTexture(campaignIconName);
				}
				
				m_campaignCategory = campaignCategory;
			}
		}
		else if(activity != null)
		{
			//活动
			m_lbName.text = activity.template.name;
			m_sprMainType.spriteName = "send_zi2";
			m_sprDiColor.spriteName = "send_di2";
			//剩余次数
			if(activity.remain_count >= 0)
			{
				// Reached when remain_count is zero or more, e.g. 2 shows "2" followed by
				// localized text 63. A negative count falls through to the time-limit check, which
				// also ignores an end_time of uint.MaxValue.
				m_objRemainCount.SetActive(true);
				m_lbCount.text = activity.remain_count.ToString() + Global.getText(63);
			}
			else if(activity.end_time > TimeUtil.Now && activity.end_time != uint.MaxValue)
			{
				m_objLimit.SetActive(true);
			}
			
			for(int i = 0; i < m_texRole.Length;++i)
			{
				m_texRole[i].mainTexture = m_ui.LoadTexture(activity.m_small_icon);
			}
			
			m_activity = activity;
		}
		else if(strategyCampaign != null)
		{
			//战役
			m_lbName.text = strategyCampaign.template.name;
			m_sprMainType.spriteName = "send_zi1";
			m_sprDiColor.spriteName = "send_di1";
			m_objLimit.SetActive(false);
			m_objRemainCount.SetActive(false);
			m_lbCount.text = string.Empty;
			
			for(int i = 0; i < m_texRole.Length;++i)
			{
				m_texRole[i].mainTexture = m_ui.LoadTexture(strategyCampaignIconName);
			}
			
			m_strategyCampaign = strategyCampaign;
		}
		
		
	}
	
	/// <summary>
	/// Re-applies the same badge rules to the stored activity. It only turns badges on and never
	/// hides one.
	/// </summary>
	public void UpdatMyslef()
	{
		if(m_activity != null)
		{
			//剩余次数
			if(m_activity.remain_count >= 0)
			{
				m_objRemainCount.SetActive(true);
				m_lbCount.text = m_activity.remain_count.ToString() + Global.getText(63);
			}
				
			else if(m_activity.end_time > TimeUtil.Now && m_activity.end_time != uint.MaxValue)
			{
				m_objLimit.SetActive(true);
			}
		}
	}
	
	public void OnClick()
	{
		if(delegateOC != null)
		{
			// Init assigns only the field for the branch it took, so the receiver can tell the
			// kind of entry by which argument is set.
			delegateOC(m_campaignCategory,m_activity,m_strategyCampaign);
		}
	}
	
	public void SetDelegateOC(selectDetailDel func)
	{
		delegateOC = func;
	}
}
