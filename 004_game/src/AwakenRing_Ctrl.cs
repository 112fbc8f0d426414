using UnityEngine;

/// <summary>
/// One ring of the awaken rank display: lit for a reached rank, dark otherwise.
/// </summary>
public class AwakenRing_Ctrl : MonoBehaviour
{
	public UISprite m_sprRing;
	public TweenResetPlay m_trp;

	public void InitRank(int rank)
	{
		m_sprRing.spriteName = "juexing_ring" + rank;
	}

	public void InitNone()
	{
		m_sprRing.spriteName = "juexing_ring0";
	}

	public void playTween()
	{
		m_trp.ResetAndPlayForward();
	}
}
