using System.Data;

namespace Pelratia.AdvancedServices.Settings
{
	/// <summary>
	/// A collection of DisplayMenu objects.
	/// </summary>
	public class DisplayMenuCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<DisplayMenu>
	{

		#region Methods

		/// <summary>
		/// Returns a list of all DisplayMenu objects in the database.
		/// </summary>
		/// <returns>A collection of DisplayMenu objects.</returns>
		public static DisplayMenuCollection Fill()
		{
			// Passing a typed null picks the transaction overload rather than the string overload,
			// which would bind an untyped null as a menu name.
			return DisplayMenuCollection.Fill( (System.Data.IDbTransaction)null );
		}

		/// <summary>
		/// Returns a list of all DisplayMenu objects in the database.
		/// </summary>
		/// <param name="transaction">The transaction to execute the command in.</param>
		/// <returns>A collection of DisplayMenu objects.</returns>
		public static DisplayMenuCollection Fill( IDbTransaction transaction )
		{
			using (IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
			{
                // Unlike the menu-name queries this one has no ORDER BY, so the items come back in
                // whatever order the database returns them.
                command.CommandText = "SELECT * FROM DisplayMenus";

                // Without a transaction the plain Fill overload is used; with one, the command is
                // enlisted in it so the read sees uncommitted rows of that transaction.
                if (transaction == null)
                {
                    return DisplayMenuCollection.Fill<DisplayMenuCollection>(command);
                }
				else
				{
					return DisplayMenuCollection.Fill<DisplayMenuCollection>(command, false, transaction);
				}
			}
		}

        /// <summary>
        /// Returns a list of all DisplayMenu objects for a given company
        /// </summary>
        /// <returns>A collection of DisplayMenu objects.</returns>
        public static DisplayMenuCollection Fill(int companyId)
        {
            using (IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
            {
                // The company id is passed as a parameter, never spliced into the SQL text.
                command.CommandText = "SELECT * FROM DisplayMenus WHERE CompanyId = @CompanyId";
                Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.BigInt).Value = companyId;
                return DisplayMenuCollection.Fill<DisplayMenuCollection>(command);
            }
        }

        /// <summary>
        /// Returns the display menu for the conformance settings of subcontractors.
        /// </summary>
        public static DisplayMenuCollection FillConformanceForSubcontractor()
        {
            using (IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
            {
                // COLLATE NOCASE makes the name match case-insensitively, so 'Conformance' and
                // 'CONFORMANCE' rows are included; items come back sorted by MenuOrder.
                command.CommandText = "SELECT * FROM DisplayMenus WHERE MenuName = 'conformance' COLLATE NOCASE ORDER BY MenuOrder ASC ";
                return DisplayMenuCollection.Fill<DisplayMenuCollection>(command);
            }
        }

        /// <summary>
        /// Returns the display menu for the conformance settings of subcontractors.
        /// </summary>
        public static DisplayMenuCollection FillConformanceForSubcontractor(int companyId)
        {
            using (IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
            {
                // Same menu as the parameterless overload but limited to one company; a company
                // with no rows yields an empty collection.
                command.CommandText = "SELECT * FROM DisplayMenus WHERE CompanyId = @CompanyId AND MenuName = 'conformance' COLLATE NOCASE ORDER BY MenuOrder ASC ";
                Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.BigInt).Value = companyId;
                return DisplayMenuCollection.Fill<DisplayMenuCollection>(command);
            }
        }

        /// <summary>
        /// Returns the list of all possible configurations for conformance of drivers.
        /// </summary>
        public static DisplayMenuCollection FillConformanceForDriver()
        {
            using (IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
            {
                // The driver menu is stored under its own menu name, separate from the
                // subcontractor 'conformance' menu.
                command.CommandText = "SELECT * FROM DisplayMenus WHERE MenuName = 'DriverConformance' COLLATE NOCASE ORDER BY MenuOrder ASC ";
                return DisplayMenuCollection.Fill<DisplayMenuCollection>(command);
            }
        }

        /// <summary>
        /// Returns the list of all possible configurations for conformance of drivers.
        /// </summary>
        public static DisplayMenuCollection FillConformanceForDriver(int companyId)
        {
            using (IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM DisplayMenus WHERE CompanyId = @CompanyId AND MenuName = 'DriverConformance' COLLATE NOCASE ORDER BY MenuOrder ASC ";
                Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.BigInt).Value = companyId;
                return DisplayMenuCollection.Fill<DisplayMenuCollection>(command);
            }
        }

		/// <summary>
		/// Returns a collection of DisplayMenu objects that have a menu name of the specified menu name.
		/// </summary>
		/// <param name="menuName">The menu name to fill from.</param>
		/// <returns>A collection of DisplayMenu objects.</returns>
		public static DisplayMenuCollection Fill( string menuName )
		{
			using (IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
			{
				// The caller's name is bound as a parameter and compared case-insensitively;
				// results are ordered by MenuOrder so the menu displays in its configured
				// sequence.
				command.CommandText = "SELECT * FROM DisplayMenus WHERE MenuName = @MenuName COLLATE NOCASE ORDER BY MenuOrder ASC ";

				// Names longer than the 70-character parameter size may be truncated before
				// comparison.
				Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@MenuName", SqlDbType.NVarChar, 70).Value = menuName;

				return DisplayMenuCollection.Fill<DisplayMenuCollection>(command);
			}
		}

		#endregion

        /// <summary>
        /// Clears the local cache by deleting every row in DisplayMenus for all companies, not only
        /// the items held in this collection.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM DisplayMenus;";
                Pelratia.Base.DataAccess.DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

	}
}
