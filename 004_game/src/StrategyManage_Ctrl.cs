/*
 * Handles input on the strategy map. Dragging pans the map camera on x and z within optional
 * limits. A short tap that is not over an NGUI widget raycasts into the map and passes the hit
 * block's cityid and object to delegateQuest. m_isOpenUI and m_isBoss gate both actions, and
 * SetBossCameraPos sets both. The class also initializes and checks every block in the list and
 * switches the map lights.
 */
using UnityEngine;
using System.Collections.Generic;

public class StrategyManage_Ctrl : MonoBehaviour
{
    public Camera m_mapCamera;
    public List<StrategyBlock_Ctrl> m_strategyBlockList = new List<StrategyBlock_Ctrl>();

    public delegate void delOpenQuest(int cityid,GameObject obj);
    public delOpenQuest delegateQuest;

    /// <summary>
    /// Position used as the origin of the drag delta; it moves every frame, while prev_pos keeps
    /// the press position for the tap test.
    /// </summary>
    private Vector3 start_pos;
    public float m_minLimitXDis;
    public float m_maxLimitXDis;
    public float drag_speedX;
    public float drag_speedY;
    public float m_minLimitZDis;
    public float m_maxLimitZDis;
    /// <summary>
    /// True from press to release; it also gates panning in Update.
    /// </summary>
    public bool m_isTouchDown = false;
    public bool m_isDragY = false;
    public bool m_isOpenUI = false;
    public bool m_isBoss = false;

    public Light m_fieldLight;
    public Light m_roleLight;
    public Vector3 m_boosCameraPos;
    public StrategyMapLightSwitch m_strategyMapLightSwitch;

    public Vector3 m_currentCameraPos;

    private Vector3 hitPos;
    private Vector3 prev_pos;
    private bool haveNGUIObj = false;

    public void InitAllStrategyBlock(uint idcampaign)
    {
        for (int i = 0; i < m_strategyBlockList.Count;i++ )
        {
            if (m_strategyBlockList[i] != null)
            {
                m_strategyBlockList[i].Init(idcampaign);
            }
        }
    }

    public void checkAllBlock()
    {
        for (int i = 0; i < m_strategyBlockList.Count; i++)
        {
            if (m_strategyBlockList[i] != null)
            {
                m_strategyBlockList[i].checkMyslef();
            }
        }
    }

    public void SetDel(delOpenQuest func)
    {
        delegateQuest = func;
    }

    public void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // prev_pos is reset on every press; start_pos only when no press is already active.
            prev_pos = Input.mousePosition;
            if (!m_isTouchDown)
            {
                start_pos = prev_pos;
            }
            m_isTouchDown = true;
        }
        if (Input.GetMouseButtonUp(0))
        {
            hitPos = Input.mousePosition;
            // A release over an NGUI widget is never treated as a map tap.
            haveNGUIObj = UICamera.Raycast(hitPos);
            // A tap is a release within 100 pixels of the press on each axis; a press at (200,300)
            // and a release at (260,350) is a tap, and a release at (350,300) is not.
            if (!haveNGUIObj&&Mathf.Abs(hitPos.x - prev_pos.x)<100&&Mathf.Abs(hitPos.y-prev_pos.y)<100)
            {
                Ray ray = m_mapCamera.ScreenPointToRay(hitPos);
                RaycastHit hitInfo;
                if (Physics.Raycast(ray, out hitInfo))
                {
                    // Taps reach blocks when no UI is open, or in boss mode even when UI is open.
                    if (!m_isOpenUI || m_isBoss)
                    {
                        GameObject obj = hitInfo.collider.gameObject;
                        // Looking in parents lets a collider on a child object resolve to its
                        // block.
                        StrategyBlock_Ctrl ctrl = obj.GetComponentInParent<StrategyBlock_Ctrl>();
                        if (ctrl != null)
                        {
                            if (delegateQuest != null)
                            {
                                delegateQuest(ctrl.cityid, obj);
                            }
                        }
                    }
                }
            }
            m_isTouchDown = false;
        }
        // Panning stops while in boss mode or while UI is open.
        if (m_isTouchDown&&!m_isBoss&&!m_isOpenUI)
        {
            Vector3 deltaPos = Input.mousePosition - start_pos;
            if (deltaPos != Vector3.zero)
            {
                // Screen y drives camera z; a delta of (10,-20) with both speeds 0.05 moves x by
                // 0.5 and z by -1.
                float tempX = deltaPos.x * drag_speedX;
                float tempY = deltaPos.y * drag_speedY;

                Transform camTrans = m_mapCamera.transform;
                float xpos = camTrans.localPosition.x + tempX;
                float zpos = camTrans.localPosition.z + tempY;
                camTrans.localPosition = new Vector3(xpos, camTrans.localPosition.y, zpos);
                // Recorded before the limits below are applied.
                m_currentCameraPos = camTrans.localPosition;

                // A limit of 0 turns that bound off; x and z are each clamped to at most one side
                // per frame.
                if (camTrans.position.x < m_minLimitXDis && m_minLimitXDis!=0)
                {
                    camTrans.localPosition = new Vector3(m_minLimitXDis, camTrans.localPosition.y, camTrans.localPosition.z);
                }
                else if(camTrans.position.x > m_maxLimitXDis && m_maxLimitXDis!=0)
                {
                    camTrans.localPosition = new Vector3(m_maxLimitXDis, camTrans.localPosition.y, camTrans.localPosition.z);
                }
                if (camTrans.position.z > m_maxLimitZDis && m_maxLimitZDis != 0)
                {
                    camTrans.localPosition = new Vector3(camTrans.localPosition.x, camTrans.localPosition.y, m_maxLimitZDis);
                }
                else if (camTrans.position.z < m_minLimitZDis && m_minLimitZDis != 0)
                {
                    camTrans.localPosition = new Vector3(camTrans.localPosition.x, camTrans.localPosition.y, m_minLimitZDis);
                }

                // Resetting the origin makes each frame pan by that frame's movement only, not by
                // the total since the press.
                start_pos = Input.mousePosition;
            }
        }
    }

    /// <summary>
    /// Setting both flags stops panning and still lets taps select blocks.
    /// </summary>
    public void SetBossCameraPos()
    {
        m_mapCamera.transform.localPosition = m_boosCameraPos;
        m_isOpenUI = true;
        m_isBoss = true;
    }
    /// <summary>
    /// Both lights switch together, and resetLight below undoes this for both.
    /// </summary>
    public void setLight()
    {
        m_strategyMapLightSwitch.SetSettingToFieldLight();
        m_strategyMapLightSwitch.SetSettingToRoleLight();
    }
    public void resetLight()
    {
        m_strategyMapLightSwitch.ResetToFieldLight();
        m_strategyMapLightSwitch.ResetToRoleLight();
    }
}
