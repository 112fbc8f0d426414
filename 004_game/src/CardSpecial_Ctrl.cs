/*
 * A speciality button with three states: owned, locked (shown with a lock icon) or empty
 * (disabled). A click sends the stored id and type to the handler set on this instance.
 */
using UnityEngine;

public class CardSpecial_Ctrl : MonoBehaviour
{
	public enum ButtonState
	{
		kHaveSpec,
		kLockSpec,
		kNothing
	}

	public enum SpecType
	{
		kRole,
		kWeapon,
		/// <summary>
		/// Set to 3 so these values match CardSpecialImprove_Ctrl.SpecType, where kSkill takes 2.
		/// </summary>
		kRoleAdviser = 3
	}

	public delegate void delChangeState(int id, SpecType specType);

	public Database._speciality spec_data;

	public UILabel m_lbSpecName;

	public UISprite m_sprSpecButton;

	public Collider m_collider;

	public int m_specId;

	public GameObject m_lock;

	public string m_strDesc;

	public ButtonState m_buttonState;

	public SpecType m_specType;

	public delChangeState delegateCS;

	public void SetDel(delChangeState func)
	{
		delegateCS = func;
	}

	/// <summary>
	/// Does the same as SetDel.
	/// </summary>
	public void SetDelMyself(delChangeState func)
	{
		delegateCS = func;
	}

	public void OnClick()
	{
		if (delegateCS != null)
		{
			delegateCS(m_specId, m_specType);
		}
	}

	public void Init(ButtonState buttonState, Database._speciality spec, SpecType specType, int specId)
	{
		m_buttonState = buttonState;
		m_specType = specType;
		m_specId = specId;
		Init(buttonState, spec);
	}

	/// <summary>
	/// Sets only the spec, visuals and description. m_buttonState, m_specType and m_specId keep
	/// their earlier values, and OnClick reports those. kNothing turns off the collider so the
	/// button takes no clicks.
	/// </summary>
	public void Init(ButtonState buttonState, Database._speciality spec)
	{
		spec_data = spec;
		if (buttonState == ButtonState.kHaveSpec)
		{
			m_sprSpecButton.spriteName = "button_kaung1";
			m_collider.enabled = true;
			m_lbSpecName.text = spec.name;
			m_strDesc = spec.desc;
			m_lock.SetActive(false);
		}
		else if (buttonState == ButtonState.kLockSpec)
		{
			m_sprSpecButton.spriteName = "button_kaung1";
			m_collider.enabled = true;
			m_lbSpecName.text = spec.name;
			m_strDesc = spec.desc;
			m_lock.SetActive(true);
		}
		else if (buttonState == ButtonState.kNothing)
		{
			m_sprSpecButton.spriteName = "button_kaung3";
			m_collider.enabled = false;
			m_lbSpecName.text = null;
			m_strDesc = string.Empty;
			m_lock.SetActive(false);
		}
	}
}
