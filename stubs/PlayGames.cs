// A plain stand-in for the Play Games services, which these machines lack.

namespace Com.Google.Android.Gms.Common.Api
{
  public class GoogleApiClient
    {
    }
}
