/*
 * Callback contract that receives one result of a type derived from Result.
 */
namespace Com.Google.Android.Gms.Common.Api
{
    public interface ResultCallback<R> where R : Result
    {
      void onResult(R arg_Result_1);
    }
}
