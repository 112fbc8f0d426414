using UnityEngine;

/// <summary>
/// Adds a field's baked lightmaps to the scene's when the field is enabled in the game;
/// lightmap_index_fix maps the field's lightmap indices to the scene slots they got. When the next
/// field is the same one (is_same), nothing is added and the battle hands the old mapping on.
/// </summary>
public class ApplyLightmap : MonoBehaviour
{
	public static bool is_game = false;

	public static bool is_same = false;

	public LightmapSettingsValue lightmap;

	public int[] lightmap_index_fix;

	void OnEnable()
	{
		if (is_game && !is_same && lightmap_index_fix == null && lightmap != null)
		{
			lightmap_index_fix = lightmap.AppendToLightmap();
		}
	}
}
