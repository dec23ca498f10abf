/*
 * Contract that checks a SKU, handles a completed purchase result and supplies an Android public
 * key.
 */
namespace GoogleMobileAds.Api
{
    public interface IDefaultInAppPurchaseProcessor
    {
      void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

      bool IsValidPurchase(string sku);

      string AndroidPublicKey { get; }
  }
}
