/*
 * Sets the weather and terrain sprites by adding a prefix to each record's icon name; for example,
 * icon "3" gives "weather_3" or "terrain_3".
 */
using Database;
using UnityEngine;

public class Weather_Ctrl : MonoBehaviour
{
    public UISprite m_sprFieldEffect;
    public UISprite m_sprFieldType;
	
    public void SetSprFieldEffect(_field_effect tempDB)
    {
        m_sprFieldEffect.spriteName = "weather_" + tempDB.icon;      
    }
	
    public void SetSprFieldType(_field_type tempDB)
    {
        m_sprFieldType.spriteName = "terrain_" + tempDB.icon;      
    }
}
