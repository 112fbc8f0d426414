using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Spawns m_boxCount chests one at a time, using m_boxType[i] to pick the prefab. Types other than
/// 1 or 2 spawn nothing but still use up a slot.
/// </summary>
public class OnebyOneCreate : MonoBehaviour {
	public  int m_boxCount;	//展現几個宝箱
	public List<int> m_boxType = new List<int>();
	public  GameObject parentObj;	//宝箱的添加到哪一個父物体上
	public  float m_boxDis = 180f;
	private float intervalTime = 0.5f;//每间隔多少秒創建一個
	
	private float totalTime;
	private float time;
	private int i;
	// Use this for initialization
	void Start () {
		// Shifts the parent left by half the row width so the row is centred. For example, 3 boxes
		// at 180 apart move it 180 to the left.
		parentObj.transform.localPosition -= new Vector3 ((m_boxCount-1)*m_boxDis*0.5f, 0, 0);
	}
	
	// Update is called once per frame
	void Update () {
		time += Time.deltaTime;
		// Box i appears at i*0.5 s, so at 0, 0.5 and 1.0 for three boxes.
		if(i<m_boxCount && time >= intervalTime * i)
		{
			if(m_boxType[i] == 1)
			{
				GameObject tempObj = GameObject.Instantiate(Resources.Load ("box/baoxiangTEST",typeof(GameObject)),
				                                            new Vector3(0,0,0),new Quaternion(0,0,0,0)) as GameObject;
				setSomethingTransform(tempObj);
			}
			else if(m_boxType[i] ==2)
			{
				GameObject tempObj = GameObject.Instantiate(Resources.Load ("box/baoxiangKP",typeof(GameObject)),
					                                            new Vector3(0,0,0),new Quaternion(0,0,0,0)) as GameObject;
				setSomethingTransform(tempObj);
			}
			
			if(i+1 == m_boxCount)
			{
				// Each spawned box adds one TweenAlpha in child order, so the last one belongs to the
				// last spawned box. When it finishes, the money bag starts updating.
				TweenAlpha[] tweenAlphaObj = this.gameObject.GetComponentsInChildren<TweenAlpha>();
				if(tweenAlphaObj.Length > 0)
					EventDelegate.Add(tweenAlphaObj[tweenAlphaObj.Length-1].onFinished,new EventDelegate.Callback(lastBoxOpenOnFinsh));
				else
					lastBoxOpenOnFinsh();
			}
			i++;
		}
	}

	void setSomethingTransform(GameObject tempObj)
	{
		tempObj.transform.parent = parentObj.transform;
		tempObj.transform.localScale = new Vector3(1f,1f,1f);
		// Uses i before it is incremented, so box 0 sits at x 0.
		tempObj.transform.localPosition = new Vector3(i*m_boxDis,0,0);
	}

	void lastBoxOpenOnFinsh()
	{
		this.gameObject.GetComponentInChildren<ItemMoneyBagManage>().m_isUpdate = true;
	}
}
