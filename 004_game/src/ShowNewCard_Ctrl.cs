/*
 * Shows a newly obtained card. It sets textures, names and up to five stars from the template,
 * restarts the child tweens, and plays a voice for type 1 cards. It blocks input for a short delay
 * before the card can be dismissed and, for 5-star cards, shared.
 */
using UnityEngine;

public class ShowNewCard_Ctrl : MonoBehaviour
{
	public UnityEngine.GameObject m_objCollider;
	public GameObject m_objTouch = null;
	public Database.Card m_card;
	public UITexture[] m_texRoles = new UITexture[2];
	public UILabel[] m_lbCardNames = new UILabel[2];
	public GameObject[] m_objStars = new GameObject[5];
	public UIGrid m_starGrid;
	
	public UIEventListener.VoidDelegate delegateReturn;
	public Share_Ctrl m_shareCtrl;

	public void Init(Database.Card card, UnityEngine.Texture tex)
	{
		//隐藏分享按钮
		if (m_shareCtrl != null) 
		{
			m_shareCtrl.gameObject.SetActive(false);
		}
		gameObject.SetActive(true);

		m_card = card;
		m_texRoles[0].mainTexture = tex;
		m_texRoles[1].mainTexture = tex;

		for(int i = 0; i < 2; i++)
		{
			m_lbCardNames[i].text = card.template.name;
		}

		for (int i = 0; i < 5; i++)
		{
			if (i < card.template.star)
			{
				m_objStars[i].SetActive(true);
			}	
			else
			{
				m_objStars[i].SetActive(false);
			}
		}
		m_starGrid.Reposition();
		
		BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
		BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);

		//语音
		if(m_card.template.type ==1)
		{
			SoundEffectHandler.Instance.PlayVoice(m_card.idcard_template,(byte) 5,0);
		}

		if (m_objCollider != null)
		{
			m_objCollider.SetActive(false);
			m_objTouch.SetActive(false);
			// Touch returns after 2.5 s and sharing after 2.1 s; both delays are scheduled only
			// when a collider is assigned.
			Invoke("EnableCollider", 2.5f);
			
			Invoke("EnableShare" ,2.1f);
		}
	}

	public void OnClick()
	{
		// With a return delegate set, a click calls it with null; otherwise the panel just hides
		// itself.
		if(delegateReturn != null)
		{
			delegateReturn(null);
		}
		else
		{
			gameObject.SetActive(false);
		}
	}

	void EnableCollider()
	{
		if (m_objCollider != null)
		{
			m_objCollider.SetActive(true);
			m_objTouch.SetActive(true);
		}
	}

	public void EnableShare()
	{
		if (m_shareCtrl != null) 
		{
			// Sharing is enabled when either the card's own star or its template star reaches 5.
			if(m_card.star >= 5 || m_card.template.star >= 5)
			{
				m_shareCtrl.gameObject.SetActive(true);
			}
		}
	}

}
