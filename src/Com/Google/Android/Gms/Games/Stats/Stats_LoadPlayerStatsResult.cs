/*
 * Result of loading player stats, adding access to the loaded PlayerStats.
 */
namespace Com.Google.Android.Gms.Games.Stats
{
    public interface Stats_LoadPlayerStatsResult : Com.Google.Android.Gms.Common.Api.Result
    {
      PlayerStats getPlayerStats();
    }
}
