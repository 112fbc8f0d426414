/*
 * Keeps one static table, parsed from JSON, that maps asset names to lists of the assets they
 * depend on, and answers lookups against it. Until SetDependency is called, every asset reports no
 * dependencies.
 */
using System.Collections.Generic;
using MiniJSON;

public class AssetDependency : UnityEngine.MonoBehaviour
{
	static Dictionary<string, object> dependency_tbl = null;

	public static void
	SetDependency(string text)
	{
		dependency_tbl = ReadDependencyFromString(text);
	}

	/// <summary>
	/// Converts each JSON array element with ToString; returns null for unknown names or before the
	/// table is set.
	/// </summary>
	public static string[] 
	GetDependency(string asset_name)
	{
		if (HasDependency(asset_name)) {
			List<object> list = dependency_tbl[asset_name] as List<object>;
			var text = new string[list.Count];
			for (int i = 0; i < list.Count; ++i) {
				text[i] = list[i].ToString();
			}
			return text; 
		}
		return null;
	}

	public static bool
	HasDependency(string asset_name)
	{
		if (dependency_tbl == null) {
			return false;
		}

		return dependency_tbl.ContainsKey(asset_name);
	}

	public static Dictionary<string, object> ReadDependencyFromString(string text) {
		// JSON that is not an object gives null, which makes HasDependency false for every name.
		var obj = Json.Deserialize(text);
		return obj as Dictionary<string, object>;
	}
}
