/*
 * Draws the link between two cities named by the `_city_path` template with id `id`. The link is
 * visible only when both end cities have status 2 or more. It uses "ui_line2" when both reach 3
 * and "ui_line1" otherwise. Debug mode always shows it as "ui_line2".
 */
using UnityEngine;

[AddComponentMenu("Ctrl/CampaignPath")]
public class CampaignPath_ctrl : Base_ctrl {

	public Database._city_path path;
	private MapUI parentUI;
    public int id;
    public UISprite sprIcon;

	public void Init(MapUI ui){
		parentUI = ui;
		InitHimself ();
	}

	public void InitHimself(){
        path = Global.getTemplate("city_path", (uint)id) as Database._city_path;
		if (path != null) {
            Database.City city_left = Global.character_.GetCity(path.idcity_left);
            Database.City city_right = Global.character_.GetCity(path.idcity_right);
            // Both cities are looked up and dereferenced, so both template ids must resolve to
            // character cities.
            if (MapUI.isdebug || (city_left.status >= 2 && city_right.status >= 2))
            {
                gameObject.SetActive(true);
                if (MapUI.isdebug || (city_left.status >= 3 && city_right.status >= 3))
                {
                    sprIcon.spriteName = "ui_line2";
                }
                else
                {
                    sprIcon.spriteName = "ui_line1";
                }
            }
            else
            {
                gameObject.SetActive(false);
            }
		}
	}
}
