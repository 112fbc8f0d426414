/// <summary>
/// Reply results; 1 is success under each of its names.
/// </summary>
public enum ErrorCode
{
	SUCCESS = 1,
	ERR_OK = 1,
	Succeed = 1,
	NO_ERROR = 1,
	ERR_Gift_Have_Get = 2,
	ERR_Gift_Have_Expired = 3,
	ERR_Gift_Have_Got_One = 4,
	ERR_Gift_Not_Exist = 5,
	ERR_Gift_Not_Begin = 6,
	ERR_EXCHANGE_CODE_WRONG = 7,
	ERR_EXCHANGE_CONDITION_NOT_MATCH = 8,
	IllegalChar = 9,
	PT_VS_UPDATE = 10,
	PT_VS_END = 11,
	// The guild errors GuildUI handles itself; their numbers are not shown by the code.
	GUILD_NOT_ENOUGH_TECHPOINT = 12,
	GUILD_MEMBER_NOT_ENOUGH = 13,
}
