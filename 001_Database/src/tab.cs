namespace Database
{
	//The client's older names for some _card_template.TYPE values
	public class tab
	{
		public enum CARD_TYPE
		{
			fighting_ = (int)_card_template.TYPE.ROLE,
			weapon_ = (int)_card_template.TYPE.WEAPON_ENCHANT,		//"武器卡" in the client
			amulet_ = (int)_card_template.TYPE.WEAPON_BAPTIZE,
		}
	};
}
