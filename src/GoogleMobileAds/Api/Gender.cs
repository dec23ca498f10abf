/*
 * Lists gender values, with Unknown as the first, default value.
 */
namespace GoogleMobileAds.Api
{
  public enum Gender
    {
      Unknown,
      Male,
      Female
    }
}
