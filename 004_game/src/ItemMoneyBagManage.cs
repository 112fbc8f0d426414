/*
 * While m_isUpdate is true, places m_moneyBagCount bag prefabs under m_parentObj, one every
 * m_intervalTime seconds and m_moneyBagDis apart. When the last bag's tween finishes,
 * openAllMoneyBag clears this object's children and puts a coin icon at each bag position.
 */
using UnityEngine;
    
public class ItemMoneyBagManage : MonoBehaviour
{		
		public bool m_isUpdate=false;
		public float m_intervalTime=0.2f;
	
		public float m_time=0;
		private int m_count=0;
		public int m_moneyBagCount=0;
		public GameObject m_parentObj=null;
		public float m_moneyBagDis=70f;

		// Use this for initialization
		void Start ()
		{
		}
	
		// Update is called once per frame
		void Update ()
		{
				if (m_isUpdate) {
						m_time += Time.deltaTime;
						Debug.Log ("m_time" + m_time);
						// Bag k appears once m_time reaches m_intervalTime × k; m_time advances
						// only while m_isUpdate is set.
						if (m_count < m_moneyBagCount && m_time >= m_intervalTime * m_count) {
								GameObject moneyBagTemp = Instantiate (Resources.Load ("moneyBag/justQianDaiWeiget", typeof(GameObject)), new Vector3 (0, 0, 0), new Quaternion (0, 0, 0, 0)) as GameObject;
								moneyBagTemp.transform.parent = m_parentObj.transform;
								moneyBagTemp.transform.localScale = new Vector3 (1, 1, 1);
								moneyBagTemp.transform.localPosition = new Vector3 (m_count * m_moneyBagDis, 0f, 0f);
						
								if (m_count + 1 == m_moneyBagCount) {
										TweenScale[] ts = gameObject.GetComponentsInChildren<TweenScale> ();
										// Index m_count * 2 reaches the last bag's first tween
										// when each bag has two TweenScale components; with 3 bags
										// it is index 4.
										EventDelegate.Add (ts [m_count * 2].onFinished, openAllMoneyBag);
								}
								m_count++;
						}
				} 
		}

		void openAllMoneyBag ()
		{
				foreach (Transform t in gameObject.transform) {
						Destroy (t.gameObject);
				}

				for (int i=0; i<m_moneyBagCount; i++) {
						GameObject moneyMgr = Instantiate (Resources.Load ("moneyBag/coinIcon", typeof(GameObject)), new Vector3 (0, 0, 0), new Quaternion (0, 0, 0, 0)) as GameObject;
						moneyMgr.transform.parent = m_parentObj.transform;
						moneyMgr.transform.localScale = new Vector3 (1, 1, 1);
						moneyMgr.transform.localPosition = new Vector3 (i * m_moneyBagDis, 0f, 0f);
				}
		}

	
}
