/*
 * Sizes a weapon stat bar from server values. Init scales the outer bar from the bar value and
 * splits it into a basic part and a current part. It then sets the progress bar and the number
 * from the initial value.
 */
using UnityEngine;
using System;

public class WeaponInfo_Ctrl : MonoBehaviour
{
	public uint m_basicMaxNum = 10;
	const int constHeight = 5;
	const float basicBarRatio = 0.3F;
	const int maxBarHeight = 12;
	float m_maxDimensionsW = 210.0F;
	float m_minDimensionsW = 70.0F;
	public UISprite m_sprMaxBar;
	public UISprite m_sprBasicBar;
	public UISprite m_sprCurBar;
	public UILabel m_lbNum;
	public UILabel m_lbAdditionNum;

	public UIProgressBar m_proCurBar;

	public float m_severMaxValue;		
	public float m_severCurValue;

	public BoxCollider m_passAnimationCollider;

	System.DateTime oldTime,newTime;
	System.DateTime subTime;
	
	public void Start()
	{
		// This overrides the 210 field default, so an Init that runs before Start uses 210 as the
		// full width.
		m_maxDimensionsW = 230f;
	}

	public void Init(int _curValue,int _maxValue,int _initValue,uint _barValue)
	{
		m_severMaxValue = _maxValue;
		m_severCurValue = _curValue;

		float maxBarW = calculatedMaxRatio((float)m_severMaxValue,(float)_barValue);
		float unknowBarW = newCalculatedMaxRatio((float)_barValue);
		float basicBarW = getBasicPos(unknowBarW,_curValue,_maxValue);

		// Example with width 230: a bar value of 500 gives 500/1000*230 = 115. Current 30 of max
		// 60 gives a basic part of 57.5, cast to 57, and a current part of (int)(115-57.5-4) = 53,
		// placed at (2,3).
		m_sprMaxBar.SetDimensions((int)unknowBarW,maxBarHeight);
		m_sprBasicBar.SetDimensions((int)basicBarW,constHeight);
		m_sprCurBar.SetDimensions((int)(unknowBarW-basicBarW-4),constHeight);
		m_sprCurBar.gameObject.transform.localPosition = new Vector3(2,3,0);

		// The current part shows only when current differs from initial, and the basic part hides
		// when current is 0.
		if (_curValue==_initValue)
		{
			m_sprCurBar.gameObject.SetActive(false);
		}
		else
		{
			m_sprCurBar.gameObject.SetActive(true);
		}
		
		if (_curValue==0)
		{
			m_sprBasicBar.gameObject.SetActive(false);
		}
		else
		{
			m_sprBasicBar.gameObject.SetActive(true);
		}

		m_proCurBar.value = (float)_initValue/m_severMaxValue;

		if(m_lbNum!=null)
		{
			m_lbNum.text = _initValue.ToString();
		}
	}

	public void setAdditionNum(float num)
	{
		m_lbAdditionNum.text = num.ToString();
	}
	
	public float calculatedMaxRatio(float CurNum, float BarNum)
	{
		//当前强化值小于最高强化值X物质时
		if (CurNum<=BarNum)
		{
			// At or below BarNum the width scales linearly, so 50 of 100 gives half of
			// m_maxDimensionsW; above it, the width stays at the full width.
			float ratio = (float)CurNum/(float)BarNum;
			return m_maxDimensionsW * ratio;
		}
		//当前强化值大于最高强化值X物质时
		else
		{
			return m_maxDimensionsW;
		}
	}
	public float newCalculatedMaxRatio(float BarNum)
	{
		return BarNum / 1000f * m_maxDimensionsW;
	}

	//基础长度
	public float calculatedBasicRatio(float CurNum)
	{
		// For example, 5 with m_basicMaxNum 10 gives 0.5 * 70 = 35.
		float ratio = (float)CurNum/(float)m_basicMaxNum;
		return m_minDimensionsW * ratio;
	}
	
	//基础数值下标
	public float getBasicPos(float maxBarW, int basicNum, int maxNum)
	{
		var curBarW = (float)basicNum / (float)maxNum  * maxBarW;
		return curBarW;
	}
}
