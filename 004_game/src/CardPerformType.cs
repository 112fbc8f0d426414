/// <summary>
/// Card voice play types of training results.
/// </summary>
public enum CardPerformType
{
	kTrainingSuccess = 2,
	kTrainingFailed = 3,
}
