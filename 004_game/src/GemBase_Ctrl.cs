/*
 * Shows one gem as a list tile with a lock marker, a star row, a type sprite and an optional role
 * texture, and holds the m_isSelect flag that the list controller reads. Clicks go through the
 * static delegateCS, which every tile shares and SetDel replaces, so the most recent registrant
 * handles all tiles.
 */
using UnityEngine;

public class GemBase_Ctrl : MonoBehaviour {

	public GameObject m_objSelect;
	/// <summary>
	/// The m_obj mask.
	/// </summary>
	public GameObject m_objMask;
	/// <summary>
	/// The m_obj lock.
	/// </summary>
	public GameObject m_objLock;
	/// <summary>
	/// The m_lb star.
	/// </summary>
	public UILabel m_lbStar;
	/// <summary>
	/// The m_spr gem.
	/// </summary>
	public UISprite m_sprGem;
	//是否选中。
	public bool m_isSelect;
	public Database.Gem m_gem;
	public UIButton m_btnMyself;
	public GameObject m_objRoleTex;
	public UITexture m_texRole;
	#region delegate
	public delegate void delChangeState(uint id,GemBase_Ctrl ctrl);
	/// <summary>
	/// Shared by every tile; null means clicks do nothing.
	/// </summary>
	public static  delChangeState delegateCS=null;
	#endregion
	public enum gemType
	{
		kHp=1,
		kAttack,
		kDefence,
		kNirvana,
		kProtection,
	}
	public void Init(Database.Gem gem)
	{
		m_gem=gem;
		m_isSelect = false;
		m_objSelect.SetActive (false);
		m_objMask.SetActive (false);
		if (m_gem != null)
		{		
			m_objLock.SetActive(gem.locked);
			string _forAwakenStar="awakenstar";
			string _forStar="star";
			string _forDarkStar="darkstar";
			m_lbStar.text = string.Empty;
			// Above 5 stars: (star - 5) awakenstar tokens, then (10 - star) star tokens, so 7
			// gives 2 + 3. Otherwise: star tokens, then (5 - star) darkstar tokens, so 3 gives 3 +
			// 2.
			if(gem.template.star > 5)
			{
				int lightStar = gem.template.star - 5;			
				int darkStar = 10 - gem.template.star ;
				for (int i=0; i<lightStar; i++) 
				{				
					m_lbStar.text += _forAwakenStar;					
				}
				for (int i=0; i<darkStar; i++) 
				{					
					m_lbStar.text += _forStar;
				}

			}
			else
			{

				int darkStar = 5 - gem.template.star ;
				for (int i=0; i<gem.template.star; i++) 
				{					
					m_lbStar.text += _forStar;
				}
				for (int i=0; i<darkStar; i++) 
				{
					
					m_lbStar.text += _forDarkStar;
				}
			}
			gameObject.SetActive(true);
			m_sprGem.spriteName = string.Empty;
			// Types 1 to 5 pick a sprite; any other type leaves the sprite name empty.
			switch (gem.template.type)
			{
			case 0:
				break;
			case 1:
				m_sprGem.spriteName = "ui_fs_mu";
				break;
			case 2:
				m_sprGem.spriteName = "ui_fs_jin";
				break;
			case 3:
				m_sprGem.spriteName = "ui_fs_tu";
				break;
			case 4:
				m_sprGem.spriteName = "ui_fs_huo";
				break;
			case 5:
				m_sprGem.spriteName = "ui_fs_shui";
				break;
			default:
				break;
			}
		}
		else
		{
			// A null gem hides the tile, with its selection visuals already cleared above.
			gameObject.SetActive(false);
		}


		if(m_btnMyself!=null)
		{
			EventDelegate.Add(m_btnMyself.onClick,OnClickMyself);
		}

		if(m_objRoleTex!=null)
		{
			m_objRoleTex.SetActive(false);
		}
	}

	/// <summary>
	/// Unlike Init, this assumes m_objRoleTex is assigned; a null texture hides the role image.
	/// </summary>
	public void InitAndSetTex(Database.Gem gem,Texture _roleTex)
	{
		Init (gem);
		if (_roleTex == null) 
		{
			m_objRoleTex.SetActive(false);
		}
		else
		{
			m_objRoleTex.SetActive(true);
			m_texRole.mainTexture=_roleTex;
		}


	}
	public static void SetDel(delChangeState func)
	{
		delegateCS = func;
	}
	public void OnClickMyself()
	{
		if (delegateCS != null) 
		{
			delegateCS(m_gem.id,this);
		}
	}
	/// <summary>
	/// Keeps the select and mask objects in step with m_isSelect, which callers read right after.
	/// </summary>
	public void toogleState()
	{
		m_isSelect = !m_isSelect;
		m_objSelect.SetActive (m_isSelect);
		m_objMask.SetActive (m_isSelect);
	}
}
