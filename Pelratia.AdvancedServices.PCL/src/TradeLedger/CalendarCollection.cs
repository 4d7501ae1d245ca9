/*
 * Builds one batched SQL command that replaces calendars and their event dates described by XML
 * elements. BeginBulkInsert joins the caller's transaction and resets the shared builders.
 * BulkInsert is called once per calendar element. For each calendar and each of its event dates it
 * queues DELETE statements and appends a value tuple. BulkCommit joins the deletes and the insert
 * blocks into a single command and runs it in that transaction. BeginBulkInsert must run first,
 * because it creates the builders that the other two methods read.
 */
using System;
using System.Linq;
using System.Text;
using System.Timers;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TradeLedger
{
    // Calendar Collection
    public class CalendarCollection : BaseObjectCollection<Calendar>
    {
        /// <summary>
        /// Cleared after the first calendar, so "|" goes only between calendar tuples; BulkCommit
        /// splits on "|" to recover the tuples.
        /// </summary>
        bool isFirstInsert = true;
        /// <summary>
        /// One parenthesised value tuple per calendar, in the column order of the TMS_Calendars
        /// INSERT in BulkCommit.
        /// </summary>
        private StringBuilder calendarSql;
        /// <summary>
        /// One value tuple per event date across all calendars of the batch, separated by "|".
        /// </summary>
        private StringBuilder eventSql;
        /// <summary>
        /// Complete, semicolon-terminated DELETE statements; BulkCommit runs them before any
        /// insert.
        /// </summary>
        private StringBuilder deleteSql;

        /// <summary>
        /// Calling this again discards anything queued but not yet committed, because it replaces
        /// all three builders and resets both flags.
        /// </summary>
        public void BeginBulkInsert(IDbTransaction transaction)
		{
			// Pass the database transaction to the collection
			this.AddToTransaction(transaction);
            isFirstInsert = true;
            isFirstEvent = true;
            calendarSql = new StringBuilder();
            eventSql = new StringBuilder();
            deleteSql = new StringBuilder();
		}

        /// <summary>
        /// Kept apart from isFirstInsert because event tuples of every calendar share one builder.
        /// A calendar with no event dates leaves it untouched: calendars with 2 and then 0 dates
        /// give eventSql "(a)|(b)".
        /// </summary>
        bool isFirstEvent = true;
        // Add the guts of the insert command based on the information found in the xml message
        public void BulkInsert(XElement calendar)
        {
            if (!isFirstInsert)
            {
                calendarSql.Append("|");
            }
            isFirstInsert = false;

            // Deleting by Id first means a calendar sent again replaces its earlier row instead of
            // duplicating it.
            deleteSql.Append("DELETE FROM [TMS_Calendars] WHERE ID = '" + DataField.GetValue<long>(calendar.Element("Id"), true).ToString() + "';");
            // Also removes a row with the same company, type, year and TypeId under another Id, so
            // the batch leaves one calendar per combination. CalendarType is stored in the Type
            // column.
            deleteSql.Append("DELETE FROM [TMS_Calendars] WHERE CompanyId = '" + DataField.GetValue<int>(calendar.Element("CompanyId"), true).ToString() + "' AND Type = '" + DataField.GetValue<int>(calendar.Element("CalendarType"), true).ToString() + "' AND Year = '" + DataField.GetValue<int>(calendar.Element("Year"), true).ToString() + "' AND TypeId = '" + DataField.GetValue<long>(calendar.Element("TypeId"), true).ToString() + "';");

            // Dates use the 24-hour "yyyy-MM-dd HH:mm:ss" form, so 3 PM is written as 15:00:00.
            calendarSql.Append("('" + DataField.GetValue<long>(calendar.Element("Id"), true).ToString() + "'," +
                   "'" + DataField.GetValue<int>(calendar.Element("CompanyId"), true).ToString() + "'," +
                   "'" + DataField.GetValue<int>(calendar.Element("CalendarType"), true).ToString() + "'," +
                   "'" + DataField.GetValue<int>(calendar.Element("Year"), true).ToString() + "'," +
                   "'" + DataField.GetValue<long>(calendar.Element("TypeId"), true).ToString() + "'," +
                   "'" + DataField.GetValue<DateTime>(calendar.Element("DateTimeCreated"), true).ToString("yyyy-MM-dd HH:mm:ss") + "'," +
                   "'" + DataField.GetValue<DateTime>(calendar.Element("DateTimeUpdated"), true).ToString("yyyy-MM-dd HH:mm:ss") + "')");

            // The element must contain CalendarEventDateCollection, since Elements is called
            // directly on the result of Element.
            foreach (var calDates in calendar.Element("CalendarEventDateCollection").Elements("CalendarEventDate"))
            {
                if (!isFirstEvent)
                {
                    eventSql.Append("|");
                }
                isFirstEvent = false;
                deleteSql.Append("DELETE FROM [TMS_CalendarEventDates] WHERE ID = '" + DataField.GetValue<long>(calDates.Element("Id"), true).ToString() + "';");
                // The same replace-by-natural-key step as for calendars, keyed on company,
                // calendar, event and date.
                deleteSql.Append("DELETE FROM [TMS_CalendarEventDates] WHERE CompanyId = '" + DataField.GetValue<int>(calDates.Element("CompanyId"), true).ToString() + "' AND CalendarsId = '" + DataField.GetValue<long>(calDates.Element("CalendarId"), true).ToString() + "' AND EventId = '" + DataField.GetValue<int>(calDates.Element("EventId"), true).ToString() + "' AND CalendarDate = '" + DataField.GetValue<DateTime>(calDates.Element("CalendarDate"), true).ToString("yyyy-MM-dd HH:mm:ss") + "';");

                eventSql.Append("('" + DataField.GetValue<long>(calDates.Element("Id"), true).ToString() + "'," +
                   "'" + DataField.GetValue<int>(calDates.Element("CompanyId"), true).ToString() + "'," +
                   "'" + DataField.GetValue<long>(calDates.Element("CalendarId"), true).ToString() + "'," +
                   "'" + DataField.GetValue<int>(calDates.Element("EventId"), true).ToString() + "'," +
                   "'" + DataField.GetValue<DateTime>(calDates.Element("CalendarDate"), true).ToString("yyyy-MM-dd HH:mm:ss") + "'," +
                   "'" + DataField.GetValue<DateTime>(calDates.Element("DateTimeCreated"), true).ToString("yyyy-MM-dd HH:mm:ss") + "'," +
                   "'" + DataField.GetValue<DateTime>(calDates.Element("DateTimeUpdated"), true).ToString("yyyy-MM-dd HH:mm:ss") + "')");
            }
        }

        /// <summary>
        /// The order is deletes, then calendar inserts, then event-date inserts. That order keeps
        /// the deletes from removing rows inserted by the same batch.
        /// </summary>
        public void BulkCommit()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                if (deleteSql.Length > 0)
                {
                    command.CommandText += deleteSql.ToString();
                }
                if (calendarSql.Length > 0)
                {
                    command.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                        "INSERT INTO [TMS_Calendars] ( [Id], [CompanyId], [Type], [Year], [TypeId], [DateTimeCreated], [DateTimeUpdated]  ) VALUES ",
                        calendarSql.ToString().Split('|'))
                        + ";";
                }
                if (eventSql.Length > 0)
                {
                    command.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                        "INSERT INTO [TMS_CalendarEventDates] ( [Id], [CompanyId], [CalendarsId], [EventId], [CalendarDate], [DateTimeCreated], [DateTimeUpdated]  ) VALUES ",
                        eventSql.ToString().Split('|'))
                        + ";";
                }
                // The command is skipped when nothing was queued.
                if (!string.IsNullOrEmpty(command.CommandText))
                {
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
        }

    }
}
