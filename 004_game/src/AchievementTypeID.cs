/// <summary>
/// Ids of the achievement_condition types whose condition text the achievement screen builds
/// itself.
/// </summary>
public enum AchievementTypeID
{
	kAboutQuest = 2,
	kmDailyQuestCount = 3,
	kAboutUnit = 4,
	kAboutSkill = 5,
	kmLevel = 6,
	kCardFavorRequire = 7,
	kAboutSpeciality = 8,
	kTreasuresCollect = 9,
	kCardCollect = 22,
	kWeaponCollect = 24,
	kCampaignFinish = 26,
	kFsateActive = 31,
	kCardSkillUpgrade = 32,
	kCardCollectClassificationBonus = 33,
	kCardEquipNecklace = 34,
	kmLogin = 35,
	kCardEquipManifold = 42,
	kCardEquipHorcrux = 43,
	kGemEquip = 44,
	kLvUnlockFunction = 48,
	kmCounterFunction = 49,
}
