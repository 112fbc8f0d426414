/*
 * Switches the sprite of LeftToggleButton's child between two names on each click. The flag starts
 * true, so the first click shows button_3d_normal.
 */
using UnityEngine;

public class ToggleButton : MonoBehaviour {

    public GameObject LeftToggleButton;
    bool isClickLeftToggleButton;

	// Use this for initialization
	void Start () {
        isClickLeftToggleButton = true;
        // Assignment replaces any onClick handler already set on that object instead of adding to
        // it.
        UIEventListener.Get(LeftToggleButton).onClick = MyAutoOnClick;
    }

    private void MyAutoOnClick(GameObject button)
    {
        // left button clicked
        isClickLeftToggleButton = !isClickLeftToggleButton; 
        if (isClickLeftToggleButton)
        {
            LeftToggleButton.GetComponentInChildren<UISprite>().spriteName = "button_2d_normal";

        }else
        {
            LeftToggleButton.GetComponentInChildren<UISprite>().spriteName = "button_3d_normal"; 
        }
    }
}
