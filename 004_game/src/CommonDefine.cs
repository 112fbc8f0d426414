/// <summary>
/// Reply results by packet.
/// </summary>
public class CommonDefine
{
	public enum SC_RESULT_0x22F
	{
		kSuccess = 1,
	}
}
