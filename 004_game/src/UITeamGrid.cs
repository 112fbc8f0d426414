using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A grid of card planes (or gems) that orders its children by a card or gem attribute before
/// placing them. The first five sortings are the grid's own; the card sortings follow from 5 and
/// the gem sortings from 15, as the select screens offset them.
/// </summary>
public class UITeamGrid : UIGrid
{
	public new enum Sorting
	{
		None,
		Alphabetic,
		Horizontal,
		Vertical,
		Custom,
		GetTime,
		Quality,
		LV,
		Attack,
		Hp,
		Cost,
		Function,
		Faction,
		GemStar = 15,
		GemType,
	}

	public enum SortingObjectType
	{
		kCard,
		kGem,
	}

	public new Sorting sorting = Sorting.None;
	public SortingObjectType m_sortingObjectType = SortingObjectType.kCard;

	public override void Reposition()
	{
		if (sorting > Sorting.Custom)
		{
			base.sorting = UIGrid.Sorting.Custom;
			onCustomSort = m_sortingObjectType == SortingObjectType.kGem ? (System.Comparison<Transform>)CompareGem : CompareCard;
		}
		else
		{
			base.sorting = (UIGrid.Sorting)sorting;
		}
		base.Reposition();
	}

	int CompareCard(Transform a, Transform b)
	{
		Database.Card ca = a.GetComponent<RoleSelectPlane_ctrl>().card;
		Database.Card cb = b.GetComponent<RoleSelectPlane_ctrl>().card;
		switch (sorting)
		{
		case Sorting.GetTime:
			return cb.id.CompareTo(ca.id);
		case Sorting.Quality:
			return cb.star.CompareTo(ca.star);
		case Sorting.LV:
			return cb.level.CompareTo(ca.level);
		case Sorting.Attack:
			return cb.attack.CompareTo(ca.attack);
		case Sorting.Hp:
			return cb.hp.CompareTo(ca.hp);
		case Sorting.Cost:
			return cb.cost.CompareTo(ca.cost);
		case Sorting.Function:
			return ca.template.function.CompareTo(cb.template.function);
		case Sorting.Faction:
			return ca.template.faction.CompareTo(cb.template.faction);
		}
		return 0;
	}

	int CompareGem(Transform a, Transform b)
	{
		Database.Gem ga = a.GetComponent<GemBase_Ctrl>().m_gem;
		Database.Gem gb = b.GetComponent<GemBase_Ctrl>().m_gem;
		if (sorting == Sorting.GemType)
			return ga.template.type.CompareTo(gb.template.type);
		return gb.template.star.CompareTo(ga.template.star);
	}
}
