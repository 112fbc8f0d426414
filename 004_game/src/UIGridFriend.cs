using UnityEngine;

/// <summary>
/// A grid of buddy rows ordered by the buddy card's level, attack or hp, highest first.
/// </summary>
public class UIGridFriend : UIGrid
{
	public new enum Sorting
	{
		LV,
		Attack,
		Hp,
	}

	public new Sorting sorting = Sorting.LV;

	public override void Reposition()
	{
		base.sorting = UIGrid.Sorting.Custom;
		onCustomSort = Compare;
		base.Reposition();
	}

	int Compare(Transform a, Transform b)
	{
		UnifyShowFriendWidget_Ctrl fa = a.GetComponent<UnifyShowFriendWidget_Ctrl>();
		UnifyShowFriendWidget_Ctrl fb = b.GetComponent<UnifyShowFriendWidget_Ctrl>();
		if (fa == null || fb == null)
			return 0;
		switch (sorting)
		{
		case Sorting.Attack:
			return fb.attack.CompareTo(fa.attack);
		case Sorting.Hp:
			return fb.hp.CompareTo(fa.hp);
		}
		return fb.lv.CompareTo(fa.lv);
	}
}
