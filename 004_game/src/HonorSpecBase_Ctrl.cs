/*
 * Shows one honor crown speciality slot. Init activates it, sets the icon and a "Lv." level label,
 * and shows the lock for kOutOfActivity status. InitNone hides the slot. A click passes the stored
 * data to the SetDel callback, or does nothing without one.
 */
using UnityEngine;

public class HonorSpecBase_Ctrl : MonoBehaviour
{
	public delegate void delOnClick(Database.HonorCrown.HonorCrownSpecData _spec);

	public UILabel m_lbLevel;

	public UITexture m_tex;

	public Database._speciality spec;

	public GameObject m_objLock;

	public delOnClick delegateOC;

	public Database.HonorCrown.HonorCrownSpecData specData;

	public void OnClick()
	{
		if (delegateOC != null)
		{
			delegateOC(specData);
		}
	}

	public void SetDel(delOnClick func)
	{
		delegateOC = func;
	}

	public void Init(Database.HonorCrown.HonorCrownSpecData _spec, Texture tex)
	{
		base.gameObject.SetActive(true);
		specData = _spec;
		m_tex.mainTexture = tex;
		m_lbLevel.text = "Lv." + specData.specLevel;
		spec = specData.m_spec;
		m_objLock.SetActive(specData.status == Database.HonorCrown.HonorCrownSpecLearnStatus.kOutOfActivity);
	}

	public void InitNone()
	{
		base.gameObject.SetActive(false);
	}
}
