/*
 * Declares an assembly-level attribute carrying two flag fields, and a helper class whose
 * Initialize method does nothing.
 */
using System;
namespace Pelratia.AdvancedServices.ViewModels
{
	[AttributeUsage(AttributeTargets.Assembly)]
	public sealed class PreserveAttribute : Attribute
	{
		public bool AllMembers;
		public bool Conditional;
	}

	public static class DomainHelper
	{
		public static void Initialize()
		{
		}
	}
}
