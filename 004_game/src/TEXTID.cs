/// <summary>
/// Texts the gem screen shows.
/// </summary>
public enum TEXTID
{
	INCOPOINT_SHOP = 1,
	GEMDISASSEMBLY_CHOICE = 2,
	GEMDISASSESMBLY_NEEDMONEY = 3,
}
