using UnityEngine;

/// <summary>
/// 用于替换卡牌更新显示的数量
/// </summary>
public class ReplaceCard_Ctrl : MonoBehaviour
{
	public UILabel m_lbCount;
}
