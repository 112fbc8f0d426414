/*
 * Holds a role light and a field light, each with target settings and a captured original colour
 * and intensity. OnEnable captures the originals, and the context-menu commands either apply the
 * targets or restore the captured values.
 */
using UnityEngine;

public class StrategyMapLightSwitch : MonoBehaviour
{
    public Light m_roleLight;
    public Light m_fieldLight;

    public Color m_roleLightColor;
    public Color m_fieldLightColor;

    public float m_roleLightIntensity;
    public float m_filedLightIntensity;

    // store Current settings
    public Color originRoleColor;
    public Color originFiledColor;

    public float originRoleIntensity;
    public float originFiledIntensity;


    /// <summary>
    /// The ContextMenu attribute lets this run from the component's Inspector menu, in the editor
    /// as well as in play mode.
    /// </summary>
    [ContextMenu("SetSettingToRoleLight")]
    public void SetSettingToRoleLight()
    {
        m_roleLight.intensity = m_roleLightIntensity;
        m_roleLight.color = m_roleLightColor;    
    }
    [ContextMenu("SetSettingToFieldLight")]
    public void SetSettingToFieldLight()
    {
        m_fieldLight.intensity = m_filedLightIntensity;
        m_fieldLight.color = m_fieldLightColor;
    }

    /// <summary>
    /// Black, clear (the unset default) and 0 mean "not captured yet". A light that is really
    /// black or at zero intensity is recaptured on every enable.
    /// </summary>
    public void OnEnable()
    {
        if (originRoleColor == Color.black || originRoleColor == Color.clear)
            originRoleColor = m_roleLight.color;
        if (originFiledColor == Color.black || originFiledColor == Color.clear)
            originFiledColor = m_fieldLight.color;
        if (originRoleIntensity == 0f)
            originRoleIntensity = m_roleLight.intensity;
        if (originFiledIntensity == 0f)
            originFiledIntensity = m_fieldLight.intensity;
    }

    /// <summary>
    /// Restores the values captured in OnEnable. Before OnEnable has run, it writes whatever the
    /// origin fields hold in the Inspector.
    /// </summary>
    [ContextMenu("ResetToRoleLight")]
    public void ResetToRoleLight()
    {
        m_roleLight.color = originRoleColor;
        m_roleLight.intensity = originRoleIntensity;
    }
    [ContextMenu("ResetToFieldLight")]
    public void ResetToFieldLight()
    {
        m_fieldLight.color = originFiledColor;
        m_fieldLight.intensity = originFiledIntensity;
    }

}
