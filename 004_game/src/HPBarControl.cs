/*
 * Drives a unit's health and shield bars and its row of status icons. Values and maximums are
 * cached so either can change alone: a new value moves the bar with its delta effect, while a new
 * maximum redraws the bar at once and rescales the delta. The shield bar is shown only while
 * shield is above zero, and status icons are rebuilt only when their joined sprite names change.
 */
using UnityEngine;
using Database;

public class HPBarControl : MonoBehaviour
{
	public UISprite m_sprNpc = null;
	public UISprite m_sprFriend = null;
	public UISprite m_sprSkillLight = null;

    public GameObject m_objSkillPoint = null;

	public ProgressBarWithDelta hp_meter;
	public ProgressBarWithDelta shield_meter;
	public UIGrid m_StatusGrid = null;
	public UISprite[] m_sprStatus = null;
	
	int max_hp_ = 1;
	int hp_ = 1;
	
	int max_shield_ = 1;
	int shield_ = 1;
	
	string last_status = string.Empty;
	
	
	static string[,] status_spr_names = new string[,]{
	 { "buff01", "buff02" } ,
	 { "buff03", "buff04" } ,
	 { "buff07", "buff08" } ,
	 { "buff06", "buff05" }
	};
	
	public void SetMaxHP(int v)
	{
		SetMaxMeter(v, hp_, ref max_hp_, hp_meter);
	}
	
	public void SetHP(int v)
	{
		SetMeter(v, max_hp_, ref hp_, hp_meter);
	}
	
	public void SetMaxShield(int v)
	{
		SetMaxMeter(v, shield_, ref max_shield_, shield_meter);
	}
	
	public void SetShield(int v)
	{
		SetMeter(v, max_shield_, ref shield_, shield_meter);
		
		if(shield_meter.gameObject.activeSelf != (shield_ > 0))
		{
			shield_meter.gameObject.SetActive(shield_ > 0);
		}
	}
	
	static void SetMeter(int new_v, int max_v, ref int old_v, ProgressBarWithDelta bar)
	{
		old_v = new_v;
		// A zero maximum gives an empty bar; e.g. 30 of 120 sets 0.25 with the delta effect.
		bar.Set((max_v==0)? 0:((float)new_v) / ((float)max_v), true);
	}
	
	static void SetMaxMeter(int new_max, int current_v, ref int max_v, ProgressBarWithDelta bar)
	{
		int old = max_v;
		// Maximums below 1 become 1, so the divisions below never divide by zero.
		max_v = (new_max > 0) ? new_max : 1;
		
		if(max_v != old)
		{
			bar.Set(((float)current_v) / ((float)max_v), false);
			if(bar.deltaBar != null)
			{
				// Scales the delta bar by old over new maximum so it keeps covering the same
				// amount of points.
				bar.SetDelta(bar.deltaBar.value * old / max_v);
			}
		}
	}

	// Use this for initialization
	void Start () 
	{
		// Both fields start at 1, so the bar begins full until SetMaxHP and SetHP are called.
		hp_meter.Set(((float)hp_) / ((float)max_hp_), false);
	}
	
	/// <summary>
	/// One icon per modified attribute (0 attack, 1 defense, 2 finisher attack, 3 finisher
	/// defense): the first of its pair when raised, the second when lowered. Nothing changes when
	/// the icons are the same as last time.
	/// </summary>
	public void SetStatus(LeanList<uint> status, LeanList<int> flag)
	{
		string s = string.Empty;
		for(int i=0; i<status.Count; ++i)
		{
			// Each status value must be 0 to 3, and flag must have at least as many entries as
			// status.
			s += ((i > 0) ? "," : string.Empty) + status_spr_names[status[i], (flag[i] > 0) ? 0 : 1];
		}
		if(s == last_status)
		{
			return;
		}
		last_status = s;
		for(int i=0; i<m_sprStatus.Length; ++i)
		{
			m_sprStatus[i].gameObject.SetActive(i < status.Count);
			if(i < status.Count)
			{
				m_sprStatus[i].spriteName = status_spr_names[status[i], (flag[i] > 0) ? 0 : 1];
			}
		}
		m_StatusGrid.Reposition();
	}

	public void CopyStatus(HPBarControl rhs)
	{
		last_status = rhs.last_status;
		
		// Rebuilds the icons from the other bar's cached comma-joined sprite names rather than
		// from status data.
		string[] s = last_status.Split(',');
		
		for(int i=0; i<m_sprStatus.Length; ++i)
		{
			m_sprStatus[i].gameObject.SetActive(i < s.Length);
			
			if(i < s.Length)
			{
				m_sprStatus[i].spriteName = s[i];
			}
		}
		
		m_StatusGrid.Reposition();
	}
}
