/*
 * Stores banded-field durations for one unit and week in the TR_WeeklyBandedFieldDurations table.
 * The entity adds a change-tracked week number to its base type. Save inserts one row inside the
 * object's transaction, and LoadFromReader reads a row back. The static methods return SQL text
 * for creating, indexing and clearing the table. The collection's Fill selects the rows for a
 * given unit and week, and ToBaseTypeCollection hands them on typed as the base class.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class WeeklyBandedFieldDuration : BandedFieldDuration
    {
        private int weekNumber;

        public int WeekNumber
        {
            get
            {
                return weekNumber;
            }
            set
            {
                // The field is stored only when OnPropertyChanging returns true; validation is
                // then requested before change notification is raised.
                if (OnPropertyChanging(this.weekNumber, value))
                {
                    this.weekNumber = value;
                    OnValidateProperty("WeekNumber");
                    OnPropertyChanged("WeekNumber");
                }
            }
        }
        
        public WeeklyBandedFieldDuration()
            : base()
        {
        }

        /// <summary>
        /// Always runs an INSERT and never an UPDATE, so saving the same object twice adds a second
        /// row; the Id column is left out for the database to supply.
        /// </summary>
        public override void Save()
        {

            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                     cmd.CommandText = "INSERT INTO TR_WeeklyBandedFieldDurations " +
                                                             "(CompanyID, UnitID, WeekNumber, BandNumber, " +
                                                             "Band0Interval, Band1Interval, Band2Interval, " +
                                                             "Band3Interval, Band4Interval, Band5Interval)" +
                                                             "VALUES " +
                                                             "(@CompanyID, @UnitID, @WeekNumber, @BandNumber, " +
                                                             "@Band0Interval, @Band1Interval, @Band2Interval, " +
                                                             "@Band3Interval, @Band4Interval, @Band5Interval);";

                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.Int).Value = this.UnitId;
                    DatabaseCommand.Add(cmd.Parameters, "@WeekNumber", SqlDbType.Int).Value = this.WeekNumber;
                    DatabaseCommand.Add(cmd.Parameters, "@BandNumber", SqlDbType.Int).Value = this.BandNumber;

                    // Reads BandIntervals at indexes 0 to 5, so it must hold at least six entries;
                    // a shorter one throws, which the catch below logs and rethrows.
                    DatabaseCommand.Add(cmd.Parameters, "@Band0Interval", SqlDbType.Int).Value = this.BandIntervals[0];
                    DatabaseCommand.Add(cmd.Parameters, "@Band1Interval", SqlDbType.Int).Value = this.BandIntervals[1];
                    DatabaseCommand.Add(cmd.Parameters, "@Band2Interval", SqlDbType.Int).Value = this.BandIntervals[2];
                    DatabaseCommand.Add(cmd.Parameters, "@Band3Interval", SqlDbType.Int).Value = this.BandIntervals[3];
                    DatabaseCommand.Add(cmd.Parameters, "@Band4Interval", SqlDbType.Int).Value = this.BandIntervals[4];
                    DatabaseCommand.Add(cmd.Parameters, "@Band5Interval", SqlDbType.Int).Value = this.BandIntervals[5];

                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);

                    // Marked as no longer new only after the insert returned without throwing; on
                    // failure the flag keeps its previous value.
                    this.IsNew = false;
                }

            }
            catch (Exception ex)
           {
                // Any failure, from adding parameters or executing, is logged and then thrown on
                // to the caller rather than swallowed.
                Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
                throw ex;
            }
        }
        /// <summary>
        /// Returns DDL text only, for the caller to run; the columns are the ones Save inserts,
        /// plus the Id key.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_WeeklyBandedFieldDurations ("+
                                        "[Id] INTEGER PRIMARY KEY NOT NULL, "+
                                        "[CompanyID] [int] NOT NULL, "+
                                        "[UnitID] [int] NOT NULL, "+
                                        "[WeekNumber] [int] NOT NULL, "+
                                        "[BandNumber] [int] NOT NULL, "+
                                        "[Band0Interval] [int] NOT NULL, "+
                                        "[Band1Interval] [int] NOT NULL, " +
                                        "[Band2Interval] [int] NOT NULL, " +
                                        "[Band3Interval] [int] NOT NULL, " +
                                        "[Band4Interval] [int] NOT NULL, " +
                                        "[Band5Interval] [int] NOT NULL" +
                    "  )";

        }
        /// <summary>
        /// Indexes unit and week together, the same pair the collection's Fill filters on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return new StringBuilder()
                .Append("CREATE INDEX [IX_TR_WeeklyBandedFieldDurations_UnitId_WeekNumber] ON [TR_WeeklyBandedFieldDurations] ")
                .Append("([UnitID] ASC, [WeekNumber] ASC);")
               .ToString();
        }
        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_WeeklyBandedFieldDurations";
        }

        /// <summary>
        /// Base columns load first, then WeekNumber goes straight into the field, bypassing the
        /// setter so loading raises no change or validation calls.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.LoadBaseValuesFromReader(reader);
            this.weekNumber = DataField.GetValue<int>(reader["WeekNumber"]);
        }
    }
    public class WeeklyBandedFieldDurationCollection : BaseObjectCollection<WeeklyBandedFieldDuration>
    {
        /// <summary>
        /// Selects all rows for one unit and week through the base class's generic Fill, which
        /// receives the prepared command; the command is disposed when this method returns.
        /// </summary>
        public static WeeklyBandedFieldDurationCollection Fill(long unitId, int weekNumber)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM TR_WeeklyBandedFieldDurations WHERE UnitId = @UnitId AND WeekNumber = @WeekNumber";

                DatabaseCommand.Add(cmd.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(cmd.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;

                return WeeklyBandedFieldDurationCollection.Fill<WeeklyBandedFieldDurationCollection>(cmd);
            }
        }
        /// <summary>
        /// Copies the items into a new list typed as the base class, so later changes to this
        /// collection do not show up in the returned sequence.
        /// </summary>
        public IEnumerable<BandedFieldDuration> ToBaseTypeCollection()
        {
            List<BandedFieldDuration> retValue = new List<BandedFieldDuration>();

            foreach (WeeklyBandedFieldDuration weeklyBandedFieldDuration in this)
            {
                retValue.Add(weeklyBandedFieldDuration);
            }

            return retValue;
        }
    }
}
