/*
 * Lists the seven screen anchors where an ad can be placed.
 */
namespace GoogleMobileAds.Api
{
  public enum AdPosition
    {
      Top,
      Bottom,
      TopLeft,
      TopRight,
      BottomLeft,
      BottomRight,
      Center
    }
}
