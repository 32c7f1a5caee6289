/// <summary>
/// Process-wide flag that Program prints and the tests expect true once the button enables.
/// </summary>
public class AppodealAdsManager
{
    public static bool canShowRewardAd;
}
