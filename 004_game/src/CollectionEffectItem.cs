/*
 * Shows up to five bonus values of one collection function and computes the height the item needs,
 * hiding itself when nothing is shown.
 */
using UnityEngine;
using Database;

public class CollectionEffectItem : MonoBehaviour {
	public	CollectionFunctionData data;
	public	UITable		tblRoot;
	public	int			table_height;
	
	public GameObject[]	objValues	= new GameObject[5];
	public UILabel[]	lblValues	= new UILabel[5];

	public void Init(CollectionFunctionData d)
	{
		data				= d;

		table_height		= 0;
		
		bool bExist = false;
		// Functions above 1 show only nonzero rows, each adding 28, plus 40 for the header, so two
		// nonzero values give 96. Functions of 1 or below count all five rows, giving 180.
		for (int i = 0; i < 5; ++i) {
			lblValues[i].text = "+" + d.values[i].ToString();
			if (data.function > 1) {
				objValues[i].SetActive( d.values[i] != 0 );
				if (d.values[i] != 0) {
					bExist = true;
					table_height += 28;
				}
			} else {
				bExist = true;
				table_height += 28;
			}
		}
		if (bExist) {
			table_height += 40;
		}
		
		tblRoot.Reposition();
		
		gameObject.SetActive(bExist);
	}
}
