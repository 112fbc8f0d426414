// Stands in for NGUI's UISprite: keeps its atlas, sprite name and fill amount.
public class UISprite : UIWidget
{
	public UIAtlas atlas;
	public string spriteName;
	public float fillAmount = 1f;
}
