/// <summary>
/// The account token the client log is sent under.
/// </summary>
public class LoggerServer
{
	public static string token = string.Empty;
}
