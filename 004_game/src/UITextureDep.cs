// This script attached to UITexture component
// Use in loading dependency texture

using UnityEngine;

public class UITextureDep : MonoBehaviour {

	public string icon_path;

	//custom texture
	public	string ui_name = string.Empty;

	// Use this for initialization
	public void Start () {

		// An empty ui_name skips loading. The named UI must already be registered at Start, and a
		// UITexture must sit on this object.
		if (ui_name.Length > 0) {
						BaseUI  ui = UIManager.getUI (ui_name);
						UITexture uitex = GetComponent<UITexture> ();
						if (ui != null && uitex != null) {
								uitex.mainTexture = ui.LoadTexture (icon_path);
						}
				}
	}
}
