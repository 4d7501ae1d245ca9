/*
 * Carries one permission request result, with each grant result at the same index as its
 * permission; the values are set once in the constructor and are read-only afterwards.
 */
using Android.Content.PM;
using System;

namespace Pelratia.Base.Support
{
	public class RequestPermissionEventArgs : EventArgs
	{
		public RequestPermissionEventArgs(int requestCode, string[] permissions, Permission[] grantResults)
		{
			this.RequestCode = requestCode;
			this.Permissions = permissions;
			this.GrantResults = grantResults;
		}

		public int RequestCode { get; private set; }

		public string[] Permissions { get; private set; }

		public Permission[] GrantResults { get; private set; }
	}
}
