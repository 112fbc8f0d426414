/*
 * Runs callbacks after a delay measured with RealTime.time. Two parallel lists are kept, so index
 * i holds a callback and its due time. Update calls each due callback once, clearing its slot
 * before the call, then removes cleared slots from both lists.
 */
using UnityEngine;
using System.Collections.Generic;

public class InvokeRealTime : MonoBehaviour
{
	public delegate void VoidDelegateFunc();

	public List<VoidDelegateFunc> m_delegateList = new List<VoidDelegateFunc>();
	public List<float> m_realtime = new List<float>();

	void Update()
	{
		if (m_realtime.Count > 0)
		{
			for (int i = 0; i < m_realtime.Count; i++)
			{
				if (m_realtime[i] <= RealTime.time)
				{
					if (m_delegateList[i] != null)
					{
						VoidDelegateFunc func = m_delegateList[i];
						m_delegateList[i] = null; //把已经执行过的实例 至为空
						func();
					}
				}
			}
		}
		//把 至为空的实例删除,省得触发异常
		for (int i = 0; i < m_delegateList.Count; i++)
		{
			if (m_delegateList[i] == null)
			{
				m_delegateList.RemoveAt(i);
				m_realtime.RemoveAt(i);
			}
		}
	}
	/// <summary>
	/// 调用 方法
	/// </summary>
	public void InvokeByRealTime(VoidDelegateFunc _delegate, float _time)
	{
		m_delegateList.Add(_delegate);
		// The due time is absolute: a call scheduled at time 10 with a delay of 2.5 fires on the
		// first Update at or after 12.5.
		m_realtime.Add(RealTime.time + _time);
	}
	/// <summary>
	/// 取消其中的方法延迟调用
	/// </summary>
	public void CancelInvoke(VoidDelegateFunc _delegate)
	{
		for (int i = 0; i < m_delegateList.Count; i++)
		{
			// Removes every entry that holds this delegate; i-- makes the loop recheck the index
			// that the removal shifted down.
			if (m_delegateList[i] == _delegate)
			{
				m_delegateList.RemoveAt(i);
				m_realtime.RemoveAt(i);
				i--;
			}
		}
	}
	/// <summary>
	/// 清除所有的延迟调用
	/// </summary>
	public void CancelAllInvoke()
	{
		m_delegateList.Clear();
		m_realtime.Clear();
	}
}
