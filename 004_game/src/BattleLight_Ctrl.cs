/*
 * Captures and blends three scene lights. Property snapshots the enabled lights into a LightData,
 * Lerp blends each light between two snapshots, and CopyFrom mirrors another controller's lights.
 * A light missing from one snapshot fades from or to zero intensity.
 */
using UnityEngine;

public class BattleLight_Ctrl : MonoBehaviour
{
	public LightData Property() {
		LightData ld = new LightData();
		
		if (directional_light != null && directional_light.enabled) {
			ld.directional = getProperty(directional_light);
		}
		if (point_light != null && point_light.enabled) {
			ld.point = getProperty(point_light);
		}
		if (person_light != null && person_light.enabled) {
			ld.person = getProperty(person_light);
		}
		
		return ld;
	}
	
	/// <summary>
	/// dir_pos holds the local euler angles for directional lights and the local position for point
	/// lights; for any other type it stays zero.
	/// </summary>
	private LightProperty getProperty(Light l) {
		LightProperty lp = new LightProperty();
		if (l.type == LightType.Directional) {
			lp.dir_pos = l.transform.localEulerAngles;
		}
		else if (l.type == LightType.Point) {
			lp.dir_pos = l.transform.localPosition;
		}
		lp.range = l.range;
		lp.color = l.color;
		lp.intensity = l.intensity;
		lp.range = l.range;
		
		return lp;
	}
	
	/// <summary>
	/// If only the target exists, the light is enabled and fades in from a zero-intensity copy of
	/// the target. If only the source exists, it fades to zero but stays enabled. For example, a
	/// target intensity of 2 at factor 0.25 gives 0.5.
	/// </summary>
	private void lerp_single(LightProperty from, LightProperty to, Light l, float factor) {
		if (from == null && to == null) {
			return;
		}
		if (from == null && to != null) {
			from = new LightProperty(to);
			from.intensity = 0f;
			l.enabled = true;
		}
		else if (from != null && to == null) {
			to = new LightProperty(from);
			to.intensity = 0f;
		}
		
		if (l.type == LightType.Directional) {
			l.transform.localEulerAngles = Vector3.Lerp(from.dir_pos, to.dir_pos, factor);
		}
		else if (l.type == LightType.Point) {
			l.transform.localPosition = Vector3.Lerp(from.dir_pos, to.dir_pos, factor);
			l.range = Mathf.Lerp(from.range, to.range, factor);
		}
		l.color = Color.Lerp(from.color, to.color, factor);
		l.intensity = Mathf.Lerp(from.intensity, to.intensity, factor);
	}
	
	/// <summary>
	/// from and to must both be non-null; the same factor is applied to all three lights.
	/// </summary>
	public void Lerp(LightData from, LightData to, float factor) {
		lerp_single(from.directional, to.directional, directional_light, factor);
		lerp_single(from.point, to.point, point_light, factor);
		lerp_single(from.person, to.person, person_light, factor);
	}
	
	void Start () {
	}
	
	public class LightProperty {
		public Vector3 dir_pos;
		public Color color;
		public float intensity;
		public float range;
		
		public LightProperty() {}
		public LightProperty(LightProperty l) {
			dir_pos = l.dir_pos;
			color = l.color;
			intensity = l.intensity;
			range = l.range;
		}
	}
	
	public class LightData {
		public LightProperty directional;
		public LightProperty point;
		public LightProperty person;
		
		public LightData() {}
	}
	
	public Light directional_light;
	public Light point_light;
	public Light person_light;
	
	/// <summary>
	/// Only touches lights this controller has. If other lacks the matching light, the light here
	/// is disabled.
	/// </summary>
	public void CopyFrom(BattleLight_Ctrl other) {
		if (directional_light != null) {
			copy_light_property(directional_light, other.directional_light);
		}
		if (point_light != null) {
			copy_light_property(point_light, other.point_light);
		}
		if (person_light != null) {
			copy_light_property(person_light, other.person_light);
		}
	}
	
	/// <summary>
	/// dst.enabled follows whether src exists, not src's own enabled flag. Directional lights copy
	/// rotation; point lights copy position and range.
	/// </summary>
	private void copy_light_property(Light dst, Light src) {
		if (src != null) {
			dst.type = src.type;
			if (src.type == LightType.Directional) {
				dst.transform.localRotation = src.transform.localRotation;
			}
			else if (src.type == LightType.Point) {
				dst.transform.localPosition = src.transform.localPosition;
				dst.range = src.range;
			}
			dst.color = src.color;
			dst.intensity = src.intensity;
		}
		dst.enabled = src != null ? true : false;
	}
}
