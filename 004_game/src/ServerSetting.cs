using System.Collections.Generic;

/// <summary>
/// The addresses the login path fills in: the sign-in base, the front-end server, the asset CDNs.
/// </summary>
public class ServerSetting
{
	public static string url_base = string.Empty;

	public static string url_qiantai = string.Empty;

	public static string url_asset = string.Empty;

	public static List<string> url_assets = new List<string>();

	public static string url_host = string.Empty;

	public static string cdn_path = string.Empty;
}
