/// <summary>
/// Campaign category types (campaign_category.type): 1 the story, 2 activities, 3 character quests,
/// 6 the event boss; Throne is the strategy campaign type of campaign.type.
/// </summary>
public enum eCampaign
{
	Main = 1,
	Activities = 2,
	Throne = 2,
	Character = 3,
	Exercise = 4,
	GameActivity = 6,
}
