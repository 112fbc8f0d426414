/// <summary>
/// Campaign template types (campaign.type).
/// </summary>
public enum CampaignType
{
	ECampaignTypeNormal = 1,
	ECampaignTypeStrategy = 2,
}
