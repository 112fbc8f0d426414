// Stands in for NGUI's UIToggle and UIToggledObjects: a checkbox / radio value that a click flips, firing onChange (UIToggle.current set) and clearing the rest of its group.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	public static List<UIToggle> list = new List<UIToggle>();
	public static UIToggle current;

	public int group = 0;
	public bool optionCanBeNone = false;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	bool mIsActive = false;

	// In a group that can't be left empty, a toggle is not switched off directly: another one is switched on.
	public bool value
	{
		get { return mIsActive; }
		set
		{
			if (group == 0 || value || optionCanBeNone)
				Set(value);
		}
	}

	protected void OnEnable()
	{
		list.Add(this);
	}

	protected void OnDisable()
	{
		list.Remove(this);
	}

	protected void OnClick()
	{
		if (enabled)
			value = !value;
	}

	public void Set(bool state)
	{
		if (mIsActive == state)
			return;
		if (group != 0 && state)
		{
			UIToggle[] others = list.ToArray();
			for (int i = 0; i < others.Length; ++i)
			{
				if (others[i] != this && others[i].group == group)
					others[i].Set(false);
			}
		}
		mIsActive = state;
		UIToggle prev = current;
		current = this;
		EventDelegate.Execute(onChange);
		current = prev;
	}
}

public class UIToggledObjects : MonoBehaviour
{
	public List<GameObject> activate = new List<GameObject>();
	public List<GameObject> deactivate = new List<GameObject>();

	protected void Awake()
	{
		UIToggle toggle = GetComponent<UIToggle>();
		if (toggle != null)
			EventDelegate.Add(toggle.onChange, Toggle);
	}

	void Toggle()
	{
		bool val = UIToggle.current.value;
		for (int i = 0; i < activate.Count; ++i)
		{
			if (activate[i] != null)
				activate[i].SetActive(val);
		}
		for (int i = 0; i < deactivate.Count; ++i)
		{
			if (deactivate[i] != null)
				deactivate[i].SetActive(!val);
		}
	}
}
