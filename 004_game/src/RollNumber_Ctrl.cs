/*
 * Reads a start and an end number from two labels when the component starts, then times a run of
 * m_durationTime seconds with wall-clock DateTime. Setting m_isInitStart starts the run on the
 * next Update, which clears m_isStart once the duration has passed. int.Parse throws if either
 * label's text is not an integer.
 */
using UnityEngine;
using System;

public class RollNumber_Ctrl : MonoBehaviour {

    [HideInInspector] public int m_endNum;                         // 最終目標値
    [HideInInspector] public int m_startNum;                       // 最初のおい値
    
    public UILabel m_lbStartNum;				//おきどころ数値
    public UILabel m_lbEndNum;					//最終表示数値
    public float m_durationTime;                //所要時間
    private DateTime oldTime;
    private DateTime newTime;
    private DateTime subTime;
    private bool m_isStart;
    public bool m_isInitStart;

	void Start () 
    {
        if (m_lbEndNum != null)
        {
            m_endNum = int.Parse(m_lbEndNum.text);
        }
        if (m_lbStartNum != null)
        {
            m_startNum = int.Parse(m_lbStartNum.text);
        }
	}

    void Update()
    {
        if (m_isInitStart == true)
        {
            m_isInitStart = false;
            oldTime = DateTime.Now;
            m_isStart = true;
        }
        if (m_isStart == true)
        {
            newTime = DateTime.Now;
            TimeSpan span = newTime - oldTime;
            double dt = span.TotalSeconds;
            float f = (float)dt;
            if (f >= m_durationTime)
            {
                m_isStart = false;
            }
        }
    }
}
