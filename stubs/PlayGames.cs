// A plain stand-in for the Play Games services, which these machines lack; PlayGamesStats hands back
// the status and figures set on it, later, on another task.
using System.Threading.Tasks;
using Com.Google.Android.Gms.Games.Stats;

namespace Com.Google.Android.Gms.Common.Api
{
  public class GoogleApiClient
    {
    }

  public class PlayGamesStats : Stats, Stats_LoadPlayerStatsResult, PlayerStats
    {
      public Status status = new Status(0);
      public float averageSessionLength, churnProbability, sessionPercentile, spendPercentile, spendProbability, highSpenderProbability, totalSpendNext28Days;
      public int daysSinceLastPlayed, numberOfPurchases, numberOfSessions;

      /// <summary>
      /// Both arguments are ignored here, unlike Play Games services, which loads the player's
      /// stats through the client and forces a fresh load when the flag is true.
      /// </summary>
      public PendingResult<Stats_LoadPlayerStatsResult> loadPlayerStats(GoogleApiClient googleApiClient, bool flag)
      {
        var pending = new PendingResult<Stats_LoadPlayerStatsResult>();
        Task.Run(() => pending.setResult(this));
        return pending;
      }

      public Status getStatus() => status;
      public PlayerStats getPlayerStats() => this;
      public float getAverageSessionLength() => averageSessionLength;
      public float getChurnProbability() => churnProbability;
      public int getDaysSinceLastPlayed() => daysSinceLastPlayed;
      public int getNumberOfPurchases() => numberOfPurchases;
      public int getNumberOfSessions() => numberOfSessions;
      public float getSessionPercentile() => sessionPercentile;
      public float getSpendPercentile() => spendPercentile;
      public float getSpendProbability() => spendProbability;
      public float getHighSpenderProbability() => highSpenderProbability;
      public float getTotalSpendNext28Days() => totalSpendNext28Days;
    }
}
