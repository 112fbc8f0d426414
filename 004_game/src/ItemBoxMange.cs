/*
 * Shows m_boxCount closed boxes in a row under parentObj, one every 1.5 seconds, m_boxDis apart.
 * When the last box's scale tween ends, totalManage clears this object's children and places a box
 * effect prefab at each box position.
 */
using System.Collections.Generic;
using UnityEngine;
    
public class ItemBoxMange : MonoBehaviour
{
		public int m_boxCount=0;
		public GameObject parentObj=null;
		
		List<GameObject> boxList=new List<GameObject>();
		private float m_intervalTime=1.5f;
		
		private float m_totalTime=0;
		
		private float m_time=0;
		private int m_count=0;

		public float m_boxDis=180f;
	
		// Use this for initialization
		void Start ()
		{
				// Centers the row by shifting the parent left by half its width: 5 boxes 180 apart
				// span 0 to 720, so the shift is 360 and they sit from -360 to 360.
				parentObj.transform.localPosition -= new Vector3 ((m_boxCount - 1) * m_boxDis * 0.5f, 0f, 0f);
		
		}

		// Update is called once per frame
		void Update ()
		{
		
				m_time += Time.deltaTime;

				// Box k spawns once elapsed time reaches 1.5 × k, so the first one appears on the
				// first frame.
				if (m_count < m_boxCount && m_time >= m_intervalTime * m_count) {
						GameObject openBoxTemp = Instantiate (Resources.Load ("box/closeBoxUI", typeof(GameObject)), new Vector3 (0, 0, 0), new Quaternion (0, 0, 0, 0)) as GameObject;
						openBoxTemp.transform.parent = parentObj.transform;
						openBoxTemp.transform.localScale = new Vector3 (1, 1, 1);
						openBoxTemp.transform.localPosition = new Vector3 (m_count * m_boxDis, 0f, 0f);
						BoxClose box = openBoxTemp.AddComponent<BoxClose> ();
						box.box_id = m_count;
						box.mgr = this;

						if (m_count + 1 == m_boxCount) {
								// The hooked tween is the one at index m_count among this object's
								// children, which is the last box's only when each earlier box has
								// one TweenScale.
								TweenScale[] ts = gameObject.GetComponentsInChildren<TweenScale> ();
								EventDelegate.Add (ts [m_count].onFinished, totalManage);
						}

						m_count++;
				}
				

		}

		public void openBoxID (int id)
		{

				Debug.Log ("aaaa" + id);
		}

		public void totalManage ()
		{
				foreach (Transform t in gameObject.transform) {
						Destroy (t.gameObject);
				}

				for (int i=0; i<m_boxCount; i++) {
						GameObject boximg = Instantiate (Resources.Load ("box/boxeffect", typeof(GameObject)), new Vector3 (0, 0, 0), new Quaternion (0, 0, 0, 0)) as GameObject;
						boximg.transform.parent = parentObj.transform;
						boximg.transform.localScale = new Vector3 (1, 1, 1);
						boximg.transform.localPosition = new Vector3 (i * m_boxDis, 0f, 0f);
				}
		}
	
}
