/*
 * Declares an empty interface for in-app purchase results, with no members.
 */
namespace GoogleMobileAds.Api
{
    public interface IInAppPurchaseResult
    {
    }
}
