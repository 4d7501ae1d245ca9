/*
 * Represents one SQL script entry: script text, description, insertion time, a PelratiaAdminSQL
 * flag and a collection of update states. The constructor runs inside
 * BeginInitialize/EndInitialize. It sets CompanyId, nulls the text and date fields, clears the
 * flag and creates an empty state collection, then flags the entry new and clean.
 */
using System;
using System.ComponentModel;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class SQLUpdates : CompanyDataObject
    {
        #region Fields
        private string script;
        private string description;
        private DateTime? insertedDateTime;
        private bool pelratiaAdminSQL;
        private SQLUpdateStateCollection updateStateItems;
        #endregion

        #region Properties
        public string Script
        {
            get { return script; }
            set { if (OnPropertyChanging(script, value)) { script = value; OnValidateProperty("Script"); OnPropertyChanged("Script"); } }
        }

        public string Description
        {
            get { return description; }
            set { if (OnPropertyChanging(description, value)) { description = value; OnValidateProperty("Description"); OnPropertyChanged("Description"); } }
        }

        public DateTime? InsertedDateTime
        {
            get { return insertedDateTime; }
            set { if (OnPropertyChanging(insertedDateTime, value)) { insertedDateTime = value; OnValidateProperty("InsertedDateTime"); OnPropertyChanged("InsertedDateTime"); } }
        }


        public bool PelratiaAdminSQL
        {
            get { return pelratiaAdminSQL; }
            set { if (OnPropertyChanging(pelratiaAdminSQL, value)) { pelratiaAdminSQL = value; OnValidateProperty("PelratiaAdminSQL"); OnPropertyChanged("PelratiaAdminSQL"); } }
        }

        public SQLUpdateStateCollection UpdateStateItems
        {
            get { return updateStateItems; }
            // Like ClientUpdates in MessagingRecipients, replacing this collection runs validation
            // but raises no OnPropertyChanged.
            set { if (OnPropertyChanging(updateStateItems, value)) { updateStateItems = value; OnValidateProperty("UpdateStateItems"); } }
        }
        #endregion

        #region Constructors
        public SQLUpdates()
        {
            BeginInitialize();

            CompanyId = Application.CompanyId;
            // Script and description start null rather than empty, so readers must null-check
            // them.
            script = null;
            description = null;
            insertedDateTime = null;
            pelratiaAdminSQL = false;
            // Unlike the lines above, this assignment goes through the setter, so
            // OnPropertyChanging and validation run for it. Creating the collection here means
            // UpdateStateItems starts non-null on a fresh entry.
            UpdateStateItems = new SQLUpdateStateCollection();

            IsNew = true;
            MarkClean();
            EndInitialize();
        }
        #endregion

    }
}
