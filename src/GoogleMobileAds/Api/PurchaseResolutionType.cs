/*
 * Lists three purchase outcomes: success, failure and cancellation, numbered 0 to 2.
 */
namespace GoogleMobileAds.Api
{
  public enum PurchaseResolutionType
    {
      Success,
      Failure,
      Canceled
    }
}
