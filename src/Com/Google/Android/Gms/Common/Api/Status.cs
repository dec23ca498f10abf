/*
 * Wraps an integer status code; isSuccess is true only for code 0.
 */
namespace Com.Google.Android.Gms.Common.Api
{
  public class Status
    {
      int statusCode;

      public Status(int arg_int_1)
      {
        statusCode = arg_int_1;
      }

      public bool isSuccess()
      {
        return statusCode == 0;
      }
    }
}
