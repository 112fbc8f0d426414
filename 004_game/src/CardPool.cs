/*
 * Keeps one collection card tile per card id, built from the "card_item" asset under m_objParent,
 * and hands back the existing tile on later requests. Tiles can be moved under other parents and
 * pulled back with Reset. Clear destroys them and releases the icon references taken when they
 * were built.
 */
using UnityEngine;
using System.Collections.Generic;

public class CardPool : MonoBehaviour {
	public GameObject m_objParent;

	public Dictionary<uint, CollectionCardItem> dictObjPool = new Dictionary<uint, CollectionCardItem>();

	public CollectionCardItem check_isExist(uint id)
	{
		if (dictObjPool.ContainsKey(id)) {
			return dictObjPool[id];
		}

		return null;
	}

	/// <summary>
	/// Builds a tile but does not store it; AddOrGetGameObject records it in dictObjPool. The tile
	/// starts inactive and holds one reference on the card icon, which Clear releases.
	/// </summary>
	public CollectionCardItem AddGameObject( BaseUI ui, CollectionCard d )
	{
		GameObject obj = NGUITools.AddChild(m_objParent, BaseAsset.LoadAsset(ui.basebundle, "card_item") as GameObject);
		obj.SetActive(false);
		// Star is inverted so that name order puts higher stars first: star 5 gives prefix "1" and
		// star 1 gives "5".
		obj.name = (6 - d.card.template.star).ToString() + "_" + d.card.template.function + "_" + d.card.template.id;
		CollectionCardItem ctrl = obj.GetComponent<CollectionCardItem>();
		ctrl.texFace.mainTexture = ui.LoadTexture( d.card.icon );
		
		BaseAsset.IncrObjectRef(d.card.icon, this.ToString());

		ctrl.Init( d );
		
		return ctrl;
	}

	public CollectionCardItem AddOrGetGameObject( BaseUI ui, CollectionCard d )
	{
		CollectionCardItem ctrl = check_isExist(d.id);
		if (ctrl == null) {
			ctrl = AddGameObject(ui, d);
			dictObjPool[d.id] = ctrl;
		}
		
		return ctrl;
	}

	public void Clear()
	{
		foreach (var item in dictObjPool.Values) {
			item.texFace.mainTexture = null;

			BaseAsset.DecrObjectRef(item.card.card.icon, this.ToString());

			DestroyImmediate(item.gameObject);
		}
		dictObjPool.Clear();
	}

	/// <summary>
	/// Returns every tile not already under m_objParent and zeroes its local position.
	/// </summary>
	public void Reset()
	{
		foreach (var item in dictObjPool.Values) {
			if ( item.transform.parent == m_objParent.transform ) {
				continue;
			}

			item.transform.parent = m_objParent.transform;
			item.transform.localPosition = Vector3.zero;
		}
	}

	/// <summary>
	/// Only tiles now parented to objParent go back to the pool parent; tiles anywhere else are
	/// left in place.
	/// </summary>
	public void Reset(GameObject objParent)
	{
		foreach (var item in dictObjPool.Values) {
			if ( item.transform.parent != objParent.transform ) {
				continue;
			}

			item.transform.parent = m_objParent.transform;
			item.transform.localPosition = Vector3.zero;
		}
	}
}
