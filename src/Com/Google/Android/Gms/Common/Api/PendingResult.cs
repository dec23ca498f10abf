/*
 * Holds one result and one callback under a lock on the instance. Whichever of setResult and
 * setResultCallback runs second calls onResult, so the two can come in either order, and any later
 * call repeats onResult.
 */
namespace Com.Google.Android.Gms.Common.Api
{
  public class PendingResult<R> where R : Result
    {
      ResultCallback<R> callback;
      R result;

      public void setResultCallback(ResultCallback<R> arg_ResultCallback_1)
      {
        lock (this)
        {
          callback = arg_ResultCallback_1;
          if (result != null) callback.onResult(result);
        }
      }

      public void setResult(R arg_Result_1)
      {
        lock (this)
        {
          result = arg_Result_1;
          if (callback != null) callback.onResult(result);
        }
      }
    }
}
