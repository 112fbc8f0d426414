using System.Collections.Generic;
using UnityEngine;
using Battle;

/// <summary>
/// Builds the support cut-in rows for a set of battle actors and destroys its own object 10 seconds
/// after Start. Setup hides every template, then per actor picks a template by speciality count,
/// fills the face texture and each speciality slot's name, icon and light colours, and finally
/// repositions the grid.
/// </summary>
public class SupportCutin_ctrl : BaseAsset
{
	public UIGrid grid = null;
    public GameObject[] cutin_template;
    public string[] type_icon_name = new string[] { "icon_support2", "icon_support3", "icon_support1" };
    public Color[] type_color = new Color[3];
    public Color[] type_color1 = new Color[3];

    /// <summary>
    /// Only the last row built; OnDestroy clears just that row's face texture.
    /// </summary>
    SupportCutin cutin = null;

    protected override void Start()
    {
        Destroy(gameObject, 10);
    }

    void OnDestroy()
    {
        if (cutin != null)
        {
            cutin.face_tex.mainTexture = null;
        }
    }

    public void Setup(BaseUI ui, Dictionary<BattleActor, LeanList<Battle.SpecialityData>> spec_dict)
    {
        for(int i = 0; i < cutin_template.Length; ++i)
        {
            cutin_template[i].SetActive(false);
        }

        foreach (KeyValuePair <BattleActor, LeanList<Battle.SpecialityData>> pair in spec_dict)
        {
            BattleActor ba = pair.Key;
            LeanList<Battle.SpecialityData> sds = pair.Value;

            // Counts 1, 2 and 3 or more map to templates 0, 1 and 2; each actor needs at least one
            // speciality and at least as many as the template has slots.
            int prefab_idx = Mathf.Min(2, sds.Count - 1);
            GameObject add = null;

            // The first actor using a template activates the template itself; later ones clone it
            // under the grid.
            if(cutin_template[prefab_idx].activeSelf == true)
            {
                add = NGUIAddChild(grid.gameObject, cutin_template[prefab_idx]);
            }
            else
            {
                cutin_template[prefab_idx].SetActive(true);
                add = cutin_template[prefab_idx];
            }
            cutin = add.GetComponentInChildren<SupportCutin>();

            if(cutin != null)
            {
                cutin.face_tex.mainTexture = ui.LoadTexture(ba.face_name);

                for(int i = 0; i < cutin.specs.Length; ++i)
                {
                    cutin.specs[i].spec_name.text = "[b]" + sds[i].name;
                    for(int j = 0; j < 3; ++j)
                    {
                        // The lowest set bit among bits 0 to 2 of adviser_type picks the icon and
                        // colours, e.g. 6 (binary 110) gives bit 1 and icon_support3; with none
                        // set the slot keeps its look.
                        if ((sds[i].adviser_type >> j & 0x001) == 1)
                        {
                            cutin.specs[i].icon.spriteName = type_icon_name[j];
                            cutin.specs[i].lights[0].color = type_color[j];
                            cutin.specs[i].lights[1].color = type_color1[j];
                            break;
                        }
                    }
                }
            }
        }
        grid.Reposition();
    }
}
