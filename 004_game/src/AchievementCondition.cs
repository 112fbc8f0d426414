/*
 * Lists the goto types an achievement's "go" button can take, kept as the numbers the
 * achievement_condition data uses. The enum has no other members or logic.
 */
namespace game.data
{
	/// <summary>
	/// Where an achievement's "go" button leads (achievement_condition goto types).
	/// </summary>
	public class AchievementCondition
	{
		/// <summary>
		/// The values skip some numbers (25, 42, 48 to 51, 53), so they must not be used as array
		/// indices or looped over as a dense range. Any value read from data is cast to this enum
		/// unchanged, including the skipped numbers.
		/// </summary>
		public enum Type
		{
			kCharacterUpgrade = 1,
			kGotoMapUI = 2,
			kFriend = 3,
			kChat = 4,
			kMail = 5,
			kQuest = 6,
			kEliteCampaign = 7,
			kActivityQuest = 8,
			kAddCurrency = 9,
			kRolequest = 10,
			kWorship = 11,
			kGotoMap = 12,
			kMultiCopy = 13,
			kTreasureMap = 14,
			kTransformStar = 15,
			kNewbookTravel = 16,
			kEquipment = 17,
			kArena = 18,
			kActivity = 19,
			kNewbookRole = 20,
			kEquipStrength = 21,
			kEquipExchange = 22,
			kEquipRefine = 23,
			kEquipPromotion = 24,
			kBattleGrid = 26,
			kCheckSweep = 27,
			kStrengthenLevel = 28,
			kArenaTop = 29,
			kMine = 30,
			kPowerInfo = 31,
			kCheckCommon = 32,
			kLogin = 33,
			kHaveVIP = 34,
			kThreeHaveVIP = 35,
			kCheckVipInfo = 36,
			kWorshipResult = 37,
			kEquipmentEvolution = 38,
			kArenaFightTimes = 39,
			kAwakenOne = 40,
			kAwakenOrSuper = 41,
			kCityOpen = 43,
			kCitySubmit = 44,
			kAwaken = 45,
			kStarUp = 46,
			kFormationActivated = 47,
			kForkArcanaRankUp = 52,
			kWuxingSoulRankUp = 54,
		}
	}
}
