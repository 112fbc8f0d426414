/// <summary>
/// Builds the download addresses of served files under the asset CDN.
/// </summary>
public class LoadIndexScript
{
	/// <summary>
	/// The file at path under the CDN; with bHash the asset's server hash is added as a query, so
	/// a changed file is not served from a cache.
	/// </summary>
	public static string getDataUrl(string path, string asset_name, string suffix, bool bHash)
	{
		string url = ServerSetting.url_asset + ServerSetting.cdn_path + path;
		if (bHash)
		{
			url += "?" + AssetHash.GetHash(asset_name);
		}
		return url;
	}

	public static string getDataUrlWithPlatform(string name)
	{
		return getDataUrl(WebAssetsManager.server_asset_path + "/" + name, name, string.Empty, false);
	}

	/// <summary>
	/// Nothing is indexed ahead of the game in this build, so the next step runs at once.
	/// </summary>
	public static void SubLoading(BaseAsset.VoidDelegateFunc func)
	{
		func();
	}
}
