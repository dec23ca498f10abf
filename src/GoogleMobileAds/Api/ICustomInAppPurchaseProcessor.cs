/*
 * Contract for handling a custom in-app purchase object passed in.
 */
namespace GoogleMobileAds.Api
{
    public interface ICustomInAppPurchaseProcessor
    {
      void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
