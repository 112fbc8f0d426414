/*
 * Base behaviour for UI items: it fills fixed labels with localized text on Awake and offers a
 * refresh throttle and a delayed call measured in real time.
 */
using UnityEngine;

public class BaseItem : MonoBehaviour {
	protected float m_refresh_time_max = 0.2f;
	protected float m_refresh_time = 0f;
	protected bool m_bRefresh = false;
	protected virtual void Awake(){
		SetConstLabels ();
	}
	protected virtual void Start () {
	
	}
	
	public bool CheckRefresh()
	{
		m_refresh_time -= Time.unscaledDeltaTime;
		if(m_refresh_time <= 0f)
		{
			m_refresh_time = m_refresh_time_max;
			m_bRefresh = true;
		}
		else
			m_bRefresh = false;
		return m_bRefresh;
	}
	public void SetRefreshTime(float t)
	{
		m_refresh_time_max = t;
	}
	/// <summary>
	/// Invoke counts scaled seconds, so time*timeScale waits time real seconds. Below 0.1 it calls
	/// on the next opportunity.
	/// </summary>
	public void InvokeRealTime(string methodName, float time){
		Invoke (methodName, Time.timeScale < 0.1f ? 0 : time*Time.timeScale);
	}
	public UILabel[] const_labels;
	public int[] const_labels_id;
	public void SetConstLabels(){
		if (const_labels == null)
			return;
		for (int i=0; i<const_labels.Length; ++i) {
			if(const_labels_id.Length <= i)
				break;
			if(const_labels[i] != null && const_labels_id[i] != 0){
				const_labels[i].text = Global.getText((uint)const_labels_id[i]);
			}
		}
	}
}
