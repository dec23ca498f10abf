/*
 * Declares one call that loads player stats through a client and returns a pending
 * Stats_LoadPlayerStatsResult.
 */
namespace Com.Google.Android.Gms.Games.Stats
{
  public interface Stats
    {
      Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResult> loadPlayerStats(Com.Google.Android.Gms.Common.Api.GoogleApiClient googleApiClient, bool flag);
    }
}
