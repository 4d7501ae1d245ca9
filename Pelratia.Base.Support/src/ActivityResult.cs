/*
 * Holds one activity result: the request code it answers, the result code, and the returned
 * intent, which can be null.
 */
using Android.App;
using Android.Content;
using Pelratia.Base.Support;

namespace Pelratia.Base.Support
{
	public class ActivityResult
	{
		public int RequestCode { get; set; }
		public Result ResultCode { get; set; }
		public Intent Data { get; set; }
	}
}
