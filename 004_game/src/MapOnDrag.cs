/*
 * Pans a map object by drag deltas and clamps its local position so the scaled map never leaves a
 * gap inside the visible plane. Init must run first: it reads the map size from a UIWidget and the
 * plane size from the "UI Root" object. It also registers ButtonDrag with CampaignCity_ctrl, so
 * drags on mission points go through the same OnDrag clamp.
 */
using UnityEngine;

public class MapOnDrag : MonoBehaviour {
    public float mapSizeX;
    public float mapSizeY;
    public float planeX;
    public float planeY;
    public GameObject m_map = null;
    public UIPanel m_mainPanel;
	// Use this for initialization
	public void Init () {
        if (m_map == null)
        {
            m_map = this.gameObject;
        }
        UIWidget widget = m_map.GetComponent<UIWidget>();
        if (widget != null)
        {
            mapSizeX = widget.width;
            mapSizeY = widget.height;
        }
        UIRootAdjustment uiRoot = GameObject.Find("UI Root").GetComponent<UIRootAdjustment>();
        if (uiRoot != null)
        {
            planeX = uiRoot.aspect.x;
            planeY = uiRoot.aspect.y;
        }else{
            m_mainPanel = GameObject.Find("UI Root").GetComponent<UIPanel>();
            // NGUI's finalClipRegion holds the center in x,y and the size in z,w, so z and w serve
            // as the plane's width and height.
            Vector4 v4 = m_mainPanel.finalClipRegion;
            planeX = v4.z;
            planeY = v4.w;
        }
        CampaignCity_ctrl.setDel(ButtonDrag);//获取任务点拖动事件
	}
	
	// Update is called once per frame
	void Update () {
	}
    void OnDrag(Vector2 delta)
    {
        Vector3 pos = this.gameObject.transform.localPosition;
        pos.x += delta.x;
        pos.y += delta.y;
        // Each bound is half the amount by which the scaled map exceeds the plane; with mapSizeX
        // 2000, scale 1 and planeX 1000, pos.x is held within -500..500.
        if (pos.x <= -(mapSizeX*m_map.transform.localScale.x - planeX) / 2)
        {
            pos.x = -(mapSizeX * m_map.transform.localScale.x - planeX) / 2;
        }
        if (pos.x >= (mapSizeX * m_map.transform.localScale.x - planeX) / 2)
        {
            pos.x = (mapSizeX * m_map.transform.localScale.x - planeX) / 2;
        }
        if (pos.y <= -(mapSizeY * m_map.transform.localScale.y - planeY) / 2)
        {
            pos.y = -(mapSizeY * m_map.transform.localScale.y - planeY) / 2;
        }
        if (pos.y >= (mapSizeY * m_map.transform.localScale.y - planeY) / 2)
        {
            pos.y = (mapSizeY * m_map.transform.localScale.y - planeY) / 2;
        }
        // z is reset to 0 rather than kept from the current position.
        Vector3 localPos = new Vector3(pos.x, pos.y, 0);
        this.gameObject.transform.localPosition = localPos;
    }
    /**
     判斷縮放類型 0:縮小 1:放大 2:不動
     **/
    public int isEnlarge(Vector2 op1, Vector2 op2, Vector2 tp1, Vector2 tp2)
    {
        // Returns 1 when the second pair of points is farther apart (e.g. distances 100 then 150),
        // 0 when it is closer, and 2 only when the distances are exactly equal.
        float pDistance = Mathf.Sqrt((op1.x - op2.x) * (op1.x - op2.x) + (op1.y - op2.y) * (op1.y - op2.y));
        float tDistance = Mathf.Sqrt((tp1.x - tp2.x) * (tp1.x - tp2.x) + (tp1.y - tp2.y) * (tp1.y - tp2.y));
        
        if (pDistance < tDistance)
        {
            return 1;
        }
        else if (pDistance > tDistance)
        {
            return 0;
            
        }
        else
        {
            return 2;
        }
    }
    /// <summary>
    /// 任务点拖动事件
    /// </summary>
    /// <param name="delta"></param>
    public void ButtonDrag(Vector2 delta)
    {
        OnDrag(delta);
    }
    /// <summary>
    /// 地图是否可拖动
    /// </summary>
    /// <returns></returns>
    public bool isCanDrag()
    {
        // Compares unscaled sizes: a 900 by 600 map on a 1000 by 700 plane returns false whatever
        // its localScale.
        if (mapSizeX <= planeX && mapSizeY <= planeY)
        {
            return false;
        }
        else
        {
            return true;
        }
    }
}
