/// <summary>
/// Holds the access token and account uid returned by a login, both starting as empty strings.
/// checkEmpty is true only when both are empty, and the other two checks each test one field. The
/// checks read Length, so a null passed to a setter makes them throw NullReferenceException.
/// </summary>
public class GameSDKLoginData
{
	private string xd_access_token;
	private string account_uid;

	public GameSDKLoginData()
	{
		this.xd_access_token = string.Empty;
		this.account_uid = string.Empty;
	}

	public void setXdAccessToken(string token)
	{
		this.xd_access_token = token;
	}

	public void setAccountUid(string uid)
	{
		this.account_uid = uid;
	}

	public bool checkEmpty()
	{
		if(this.xd_access_token.Length == 0 && this.account_uid.Length == 0)
		{
			return true;
		}
		return false;
	}

	public string getXdAccessToken()
	{
		return this.xd_access_token;
	}

	public string getAccountUid()
	{
		return this.account_uid;
	}

	public bool checkXdAccessTokenEmpty()
	{
		if(this.xd_access_token.Length == 0)
		{
			return true;
		}
		return false;
	}

	public bool checkAccountUidEmpty()
	{
		if(this.account_uid.Length == 0)
		{
			return true;
		}
		return false;
	}
}
