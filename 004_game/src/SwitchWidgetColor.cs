/*
 * Caches the colours of all child UIWidgets, inactive ones included, and lets callers set them all
 * to color, to white or back to the cached originals.
 */
using UnityEngine;

public class SwitchWidgetColor : MonoBehaviour {

	public bool m_isInit = false;

    public Color color = Color.gray;

	private UIWidget[] widgets = new UIWidget[25];

	private Color[] origin_colors;

    void Awake()
    {
		widgets = gameObject.GetComponentsInChildren<UIWidget>(true);

		origin_colors = new Color[widgets.Length];
		for (int i = 0; i < widgets.Length; i++) {
			origin_colors [i] = widgets [i].color;
		}
		m_isInit = true;
    }

	void Start () {
        
	}

    /// <summary>
    /// Repeats Awake's capture only if it has not run yet; each setter calls this first, so the
    /// arrays exist even when used from the context menu before Awake.
    /// </summary>
    public void OnEnable()
    {
        if (!m_isInit) {
			widgets = gameObject.GetComponentsInChildren<UIWidget>(true);
			
			origin_colors = new Color[widgets.Length];
			for (int i = 0; i < widgets.Length; i++) {
				origin_colors [i] = widgets [i].color;
			}
			m_isInit = true;
		}
    }

    public void Init()
    {
        
    }

    [ContextMenu("SetSettingColor")]
    public void SetColorToSettingColor()
    {
        OnEnable();
        for (int i = 0; i < widgets.Length; i++)
        {
            widgets[i].color = color;
        }
    }

    [ContextMenu("SetOriginColor")]
    public void SetColorToOriginColor()
    {
        OnEnable();
        for (int i = 0; i < widgets.Length; i++)
        {
            widgets[i].color = origin_colors[i];
        }
    }

    public void SetColorToWhite()
    {
        OnEnable();
        for (int i = 0; i < widgets.Length; i++)
        {
            widgets[i].color = Color.white;
        }
    }
}
