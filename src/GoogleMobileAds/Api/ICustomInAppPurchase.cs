/*
 * Describes a purchase by product id and records how it was resolved.
 */
namespace GoogleMobileAds.Api
{
    public interface ICustomInAppPurchase
    {
      string ProductId { get; }

      void RecordResolution(PurchaseResolutionType resolution);
    }
}
