/*
 * Describes one schema version: its number, its SQL commands, and whether first-time setup reruns.
 */
using System;
using System.Collections.Generic;

namespace Pelratia.Base.DataAccess
{
	public class DatabaseVersion
	{
		public Int32 Current { get; set; }
		public List<String> CommandCollection { get; set; }
		public bool ReRunFirstTimeInitialization { get; set; }
	}
}
