/*
 * Moves the object and its children to a layer, then back to layer 0 after the given time; calls
 * made while not on layer 0 are ignored.
 */
using UnityEngine;

public class LayerSwitch : MonoBehaviour {

	void Start () {
	
	}

	public void SwitchLayer(int layer , float time){
		//一定时间内不允许转换
		if(this.gameObject.layer == 0){
			this.gameObject.layer = layer;
			NGUITools.SetChildLayer(this.transform , layer);

			Invoke("switch_to_default" , time);
		}
	}

	void switch_to_default(){
		this.gameObject.layer = 0;
		NGUITools.SetChildLayer(this.transform , 0);
	}

}
