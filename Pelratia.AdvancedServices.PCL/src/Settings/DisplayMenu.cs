/*
 * Represents a company-scoped menu entry (label, stored value, position and delivery date and time
 * settings) that binds through the base object's change-notification hooks and is stored in a
 * DisplayMenus table. Each setter calls OnPropertyChanging, and only when that returns true does
 * it store the field, run validation and raise the change event; the constructor, Clone and
 * LoadFromReader write fields directly and skip that path. A lookup by label checks the client
 * data cache first and queries the table only on a miss, while an empty label takes the first
 * driver conformance code instead. Save, LoadFromReader, GenerateInsert and CreateTableCommand
 * share one sixteen-column order, and the delivery time moves between them as hh:mm text built
 * from DtDeliveryTime.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Traffic;

namespace Pelratia.AdvancedServices.Settings
{
    public class DisplayMenu : CompanyDataObject, ICloneable
    {
        private string menuName;
        public string MenuName
        {
            get { return menuName; }
            set
            {
                if (OnPropertyChanging(menuName, value))
                {
                    menuName = value;
                    OnValidateProperty("MenuName");
                    OnPropertyChanged("MenuName");
                }
            }
        }

        private string label;
        public string Label
        {
            get { return label; }
            set
            {
                if (OnPropertyChanging(label, value))
                {
                    label = value;
                    OnValidateProperty("Label");
                    OnPropertyChanged("Label");
                }
            }
        }

        private string val;
        public string Val
        {
            get { return val; }
            set
            {
                if (OnPropertyChanging(val, value))
                {
                    val = value;
                    OnValidateProperty("Val");
                    OnPropertyChanged("Val");
                }
            }
        }

        /// <summary>
        /// The business rule accepts only 1 to 999 inclusive here.
        /// </summary>
        private int menuOrder;
        public int MenuOrder
        {
            get { return menuOrder; }
            set
            {
                if (OnPropertyChanging(menuOrder, value))
                {
                    menuOrder = value;
                    OnValidateProperty("MenuOrder");
                    OnPropertyChanged("MenuOrder");
                }
            }
        }

        private string subMenuName;
        public string SubMenuName
        {
            get { return subMenuName; }
            set
            {
                if (OnPropertyChanging(subMenuName, value))
                {
                    subMenuName = value;
                    OnValidateProperty("SubMenuName");
                    OnPropertyChanged("SubMenuName");
                }
            }
        }

        private string relatedToField;
        public string RelatedToField
        {
            get { return relatedToField; }
            set
            {
                if (OnPropertyChanging(relatedToField, value))
                {
                    relatedToField = value;
                    OnValidateProperty("RelatedToField");
                    OnPropertyChanged("RelatedToField");
                }
            }
        }

        private int dayVal;
        public int DayVal
        {
            get { return dayVal; }
            set
            {
                if (OnPropertyChanging(dayVal, value))
                {
                    dayVal = value;
                    OnValidateProperty("DayVal");
                    OnPropertyChanged("DayVal");
                }
            }
        }

        private bool allowWeekends;
        public bool AllowWeekends
        {
            get { return allowWeekends; }
            set
            {
                if (OnPropertyChanging(allowWeekends, value))
                {
                    allowWeekends = value;
                    OnValidateProperty("AllowWeekends");
                    OnPropertyChanged("AllowWeekends");
                }
            }
        }

        /// <summary>
        /// This TimeSpan is excluded from XML, and neither Save nor LoadFromReader reads or writes
        /// it; CheckForChanges and Update still include it.
        /// </summary>
        private TimeSpan deliveryTime;
        [XmlIgnore]
        public TimeSpan DeliveryTime
        {
            get { return deliveryTime; }
            set
            {
                if (OnPropertyChanging(deliveryTime, value))
                {
                    deliveryTime = value;
                    OnValidateProperty("DeliveryTime");
                    OnPropertyChanged("DeliveryTime");
                }
            }
        }

        /// <summary>
        /// The setter assigns directly and raises no change or validation event. Only its hour and
        /// minute are stored, as hh:mm text. CheckForChanges does not compare it.
        /// </summary>
        private DateTime dtDeliveryTime;
        public DateTime DtDeliveryTime
        {
            get { return dtDeliveryTime; }
            set
            {
                dtDeliveryTime=value;
            }
        }

        private bool delDateLocked;
        public bool DelDateLocked
        {
            get { return delDateLocked; }
            set
            {
                if (OnPropertyChanging(delDateLocked, value))
                {
                    delDateLocked = value;
                    OnValidateProperty("DelDateLocked");
                    OnPropertyChanged("DelDateLocked");
                }
            }
        }

        private bool delTimeLocked;
        public bool DelTimeLocked
        {
            get { return delTimeLocked; }
            set
            {
                if (OnPropertyChanging(delTimeLocked, value))
                {
                    delTimeLocked = value;
                    OnValidateProperty("DelTimeLocked");
                    OnPropertyChanged("DelTimeLocked");
                }
            }
        }

        /// <summary>
        /// Holds a DayOfWeekEnum value as an int. Save writes 0 as "SA", 1 as "SU" and any other
        /// value as NULL.
        /// </summary>
        private int setWeekendDelDateTo;
        public int SetWeekendDelDateTo
        {
            get { return setWeekendDelDateTo; }
            set
            {
                if (OnPropertyChanging(setWeekendDelDateTo, value))
                {
                    setWeekendDelDateTo = value;
                    OnValidateProperty("SetWeekendDelDateTo");
                    OnPropertyChanged("SetWeekendDelDateTo");
                }
            }
        }

        /// <summary>
        /// Holds a TimeTypeEnum value as an int. TimeTypeEnum.Undefined is saved as NULL and read
        /// back as Undefined.
        /// </summary>
        private int timeType;
        public int TimeType
        {
            get { return timeType; }
            set
            {
                if (OnPropertyChanging(timeType, value))
                {
                    timeType = value;
                    OnValidateProperty("TimeType");
                    OnPropertyChanged("TimeType");
                }
            }
        }

        private long headerId;
        public long HeaderID
        {
            get { return headerId; }
            set
            {
                if (OnPropertyChanging(headerId, value))
                {
                    headerId = value;
                    OnValidateProperty("HeaderID");
                    OnPropertyChanged("HeaderID");
                }
            }
        }

        /// <summary>
        /// Setting this runs validation but raises no change event, and neither Save nor
        /// LoadFromReader touches the collection.
        /// </summary>
        private DisplayMenuHeaderCollection menuHeaders;
        public DisplayMenuHeaderCollection MenuHeaders
        {
            get { return menuHeaders; }
            set
            {
                if (OnPropertyChanging(menuHeaders, value))
                {
                    menuHeaders = value;
                    OnValidateProperty("MenuHeaders");
                }
            }
        }

        public DisplayMenu()
        {
            // Tell the base class that we are starting the initialization sequence
            BeginInitialize();
            
            // Set any default values
            setWeekendDelDateTo = ((int)DayOfWeekEnum.Undefined);
            timeType = ((int)TimeTypeEnum.Undefined);
            allowWeekends = false;
            delDateLocked = false;
            delTimeLocked = false;

            // A new object starts with an empty header collection rather than null.
            menuHeaders = new DisplayMenuHeaderCollection();

            // Make this object as new - Has not been fetched from the database
            IsNew = true;

            // Make the object as "Not Dirty" as this object just had all its default values set
            MarkClean();

            // Tell the base class that we are finished initializing this object
            EndInitialize();
        }

        /// <summary>
        /// Falls back to "" when the label is null, so the result is never null.
        /// </summary>
        public override string ToString()
        {
            if (label != null)
                return (label);

            return ("");
        }

        /// <summary>
        /// Field copies sit between BeginInitialize and EndInitialize and bypass the setters, so
        /// the clone raises no change events while it is filled. IsNew is copied, so a clone of a
        /// fetched row is also not new. HasChanges is left at its default.
        /// </summary>
        public object Clone()
        {
            DisplayMenu displayMenu = new DisplayMenu();
            displayMenu.BeginInitialize();
            displayMenu.Id = Id;
            displayMenu.CompanyId = CompanyId;
            displayMenu.menuName = menuName;
            displayMenu.label = label;
            displayMenu.val = val;
            displayMenu.menuOrder = menuOrder;
            displayMenu.subMenuName = subMenuName;
            displayMenu.relatedToField = relatedToField;
            displayMenu.dayVal = dayVal;
            displayMenu.allowWeekends = allowWeekends;
            // MenuHeaders is not copied; the clone keeps its own default for it.
            displayMenu.deliveryTime = deliveryTime;
            displayMenu.dtDeliveryTime = dtDeliveryTime;
            displayMenu.delDateLocked = delDateLocked;
            displayMenu.delTimeLocked = delTimeLocked;
            displayMenu.setWeekendDelDateTo = setWeekendDelDateTo;
            displayMenu.timeType = timeType;
            displayMenu.headerId = headerId;
            displayMenu.IsNew = IsNew;
            displayMenu.EndInitialize();
            return (displayMenu);
        }

        /// <summary>
        /// Each rule is tied to a property name and message: MenuOrder must be 1 to 999, and Val
        /// must not be null or empty.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            AddBusinessRule(new BusinessRule("MenuOrder", "The position on menu must be between 1 and 999", new DelegateBusinessRule(ValidateMenuOrder)));
            AddBusinessRule(new BusinessRule("Val", "The value cannot be blank.", new DelegateBusinessRule(ValidateVal)));
        }

        /// <summary>
        /// For example, 0 and 1000 fail, while 1 and 999 pass.
        /// </summary>
        private bool ValidateMenuOrder()
        {
            if (menuOrder < 1 || menuOrder > 999)
                return (false);
            else
                return (true);
        }

        /// <summary>
        /// Null and "" fail; whitespace such as " " passes.
        /// </summary>
        private bool ValidateVal()
        {
            if (string.IsNullOrEmpty(val))
                return (false);
            else
                return (true);
        }

        /// <summary>
        /// Val becomes Code and Label becomes Description; Id and CompanyId carry over. Active is
        /// always true, both timestamps are the local time of this call, and the
        /// disallowed-progress list starts empty.
        /// </summary>
        public ConformanceCode ToConformanceCode()
        {
            return(new ConformanceCode
            {
                Id = this.Id,
                Active = true,
                Code = this.Val,
                CompanyId = this.CompanyId,
                DateTimeCreated = DateTime.Now,
                DateTimeUpdated = DateTime.Now,
                Description = this.Label,
                DisallowedProgressCollection = new System.Collections.Generic.List<ConformanceCodeDisallowedProgress>()
            });
        }

        /// <summary>
        /// CheckForChanges sets this flag. Clone does not copy it, and CheckForChanges does not
        /// compare it.
        /// </summary>
        private bool hasChanges;
        public bool HasChanges
        {
            get { return hasChanges; }
            set
            {
                if (OnPropertyChanging(hasChanges, value))
                {
                    hasChanges = value;
                    OnValidateProperty("HasChanges");
                    OnPropertyChanged("HasChanges");
                }
            }
        }

        /// <summary>
        /// Raises a change event for each persisted property without changing any value, since
        /// direct field writes raise none themselves. HasChanges and DtDeliveryTime are left out,
        /// and MenuHeaders is only revalidated.
        /// </summary>
        public void Update()
        {
            OnPropertyChanged("MenuName");
            OnPropertyChanged("Label");
            OnPropertyChanged("Val");
            OnPropertyChanged("MenuOrder");
            OnPropertyChanged("SubMenuName");
            OnPropertyChanged("RelatedToField");
            OnPropertyChanged("DayVal");
            OnPropertyChanged("AllowWeekends");
            OnPropertyChanged("DeliveryTime");
            OnPropertyChanged("DelDateLocked");
            OnPropertyChanged("DelTimeLocked");
            OnPropertyChanged("SetWeekendDelDateTo");
            OnPropertyChanged("TimeType");
            OnPropertyChanged("HeaderID");
            OnValidateProperty("MenuHeaders");
        }

        /// <summary>
        /// Fields are compared in a fixed order, and the first mismatch sets HasChanges to true and
        /// skips the rest; if all match, it is set to false. String != is an ordinal comparison, so
        /// null and "" count as different. DtDeliveryTime and MenuHeaders are not compared, so two
        /// objects that differ only in those report no changes. A null argument throws at the first
        /// Id access.
        /// </summary>
        public void CheckForChanges(DisplayMenu displayMenu)
        {
            if(Id != displayMenu.Id)
            {
                HasChanges = true;
            }
            else if(CompanyId != displayMenu.CompanyId)
            {
                HasChanges = true;
            }
            else if (menuName != displayMenu.MenuName)
            {
                HasChanges = true;
            }
            else if (label != displayMenu.Label)
            {
                HasChanges = true;
            }
            else if (val != displayMenu.Val)
            {
                HasChanges = true;
            }
            else if (menuOrder != displayMenu.MenuOrder)
            {
                HasChanges = true;
            }
            else if (subMenuName != displayMenu.SubMenuName)
            {
                HasChanges = true;
            }
            else if (relatedToField != displayMenu.RelatedToField)
            {
                HasChanges = true;
            }
            else if (dayVal != displayMenu.DayVal)
            {
                HasChanges = true;
            }
            else if (allowWeekends != displayMenu.AllowWeekends)
            {
                HasChanges = true;
            }
            else if (deliveryTime != displayMenu.DeliveryTime)
            {
                HasChanges = true;
            }
            else if (delDateLocked != displayMenu.DelDateLocked)
            {
                HasChanges = true;
            }
            else if (delTimeLocked != displayMenu.DelTimeLocked)
            {
                HasChanges = true;
            }
            else if (setWeekendDelDateTo != displayMenu.SetWeekendDelDateTo)
            {
                HasChanges = true;
            }
            else if (timeType != displayMenu.TimeType)
            {
                HasChanges = true;
            }
            else if (headerId != displayMenu.HeaderID)
            {
                HasChanges = true;
            }
            else if(IsNew != displayMenu.IsNew)
            {
                HasChanges = true;
            }
            else
            {
                HasChanges = false;
            }
        }

        #region - Save / Fetch / Delete Methods -

        /// <summary>
        /// Goes straight to the table by primary key and never consults the cache.
        /// </summary>
        public static DisplayMenu Fetch(long id)
        {
            using (IDbCommand databaseCommand = DatabaseCommand.Create())
            {
                databaseCommand.CommandText = "SELECT * FROM DisplayMenus WHERE ID=@ID";
                DatabaseCommand.Add(databaseCommand.Parameters, "@ID", SqlDbType.BigInt).Value = id;

                return(Fetch<DisplayMenu>(databaseCommand));
            }
        }

        /// <summary>
        /// Same lookup as the two-argument overload, with no transaction.
        /// </summary>
        public static DisplayMenu Fetch(string label)
        {
            return (Fetch(label, null));
        }

        /// <summary>
        /// Resolution order is: conformance code for an empty label, otherwise the cache, and then
        /// the table when neither yields an object.
        /// </summary>
        public static DisplayMenu Fetch(string label, IDbTransaction transaction)
        {
            DisplayMenu settingsDisplayMenu = null;

            #region - Exception -
            // An empty or null label is not looked up by name; the first driver conformance code
            // is converted with ToDisplayMenu(0). When there are no codes, control falls through
            // to the table query with that same empty label.
            if (string.IsNullOrEmpty(label))
            {
                var driverConformanceCodes = ClientDataCache.GetDriverConformanceCodes(transaction);

                var returnCode = driverConformanceCodes.FirstOrDefault<ConformanceCode>();
                if (returnCode != null)
                {
                    settingsDisplayMenu = returnCode.ToDisplayMenu(0);
                }
            }
            #endregion

            #region -Check the cache -

            else
            {
                // The cache match is an exact, case-sensitive label comparison.
                settingsDisplayMenu = GetDisplayMenuFromCache(label, transaction);
            }

            // A hit from either branch returns at once, with no database round trip.
            if (settingsDisplayMenu != null)
            {
                return settingsDisplayMenu;
            }

            #endregion

            #region - Check The Database -

            // The label is bound as NVarChar(70), matching the Label column width.
            using (IDbCommand databaseCommand = DatabaseCommand.Create())
            {
                databaseCommand.CommandText = "SELECT * FROM DisplayMenus WHERE Label=@Label";
                DatabaseCommand.Add(databaseCommand.Parameters, "@Label", SqlDbType.NVarChar, 70).Value = label;

                // The transaction overload is used only when a transaction was supplied.
                if (transaction == null)
                    return (Fetch<DisplayMenu>(databaseCommand));
                else
                    return (Fetch<DisplayMenu>(databaseCommand, transaction));
            }

            #endregion
        }

        /// <summary>
        /// Scans the cached collection in order and returns the first entry whose label matches, so
        /// with duplicate labels the earliest one wins. The entry is returned as enumerated, not a
        /// Clone. When nothing matches, the result is null.
        /// </summary>
        private static DisplayMenu GetDisplayMenuFromCache(string label, IDbTransaction transaction)
        {
            DisplayMenu returnValue = null;

            var displayMenus = ClientDataCache.GetDisplayMenuCollection(transaction);
            

            foreach (DisplayMenu displayMenu in displayMenus)
            {
                if (displayMenu.label == label)
                {
                    returnValue = displayMenu;
                    break;
                }
            }

            return (returnValue);

        }

        /// <summary>
        /// Always issues an INSERT of all sixteen columns on the base Transaction; this method has
        /// no update path. IsNew becomes false only when execution succeeds.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand databaseCommand = DatabaseCommand.Create())
                {
                    databaseCommand.CommandText = "INSERT INTO DisplayMenus (ID, CompanyID, MenuName, Label, Val, MenuOrder, SubMenuName, RelatedToField, DayVal, AllowWeekends, DeliveryTime, DelDateLocked, DelTimeLocked, SetWeekendDelDateTo, TimeType, HeaderID) VALUES (@ID, @CompanyID, @MenuName, @Label, @Val, @MenuOrder, @SubMenuName, @RelatedToField, @DayVal, @AllowWeekends, @DeliveryTime, @DelDateLocked, @DelTimeLocked, @SetWeekendDelDateTo, @TimeType, @HeaderID);";
                    DatabaseCommand.Add(databaseCommand.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@MenuName", SqlDbType.NVarChar, 70).Value = menuName;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@Label", SqlDbType.NVarChar, 70).Value = label;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@Val", SqlDbType.NVarChar, 255).Value = val;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@MenuOrder", SqlDbType.Int).Value = menuOrder;
                    // Null and empty strings are both stored as NULL; RelatedToField below is
                    // treated the same way.
                    if (string.IsNullOrEmpty(subMenuName))
                        DatabaseCommand.Add(databaseCommand.Parameters, "@SubMenuName", SqlDbType.VarChar, 50).Value = DBNull.Value;
                    else
                        DatabaseCommand.Add(databaseCommand.Parameters, "@SubMenuName", SqlDbType.VarChar, 50).Value = subMenuName;
                    if (string.IsNullOrEmpty(relatedToField))
                        DatabaseCommand.Add(databaseCommand.Parameters, "@RelatedToField", SqlDbType.VarChar, 50).Value = DBNull.Value;
                    else
                        DatabaseCommand.Add(databaseCommand.Parameters, "@RelatedToField", SqlDbType.VarChar, 50).Value = relatedToField;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@DayVal", SqlDbType.Int).Value = dayVal;
                    // Booleans are stored as 1 or 0; LoadFromReader treats any non-zero value as
                    // true.
                    if (allowWeekends)
                        DatabaseCommand.Add(databaseCommand.Parameters, "@AllowWeekends", SqlDbType.SmallInt).Value = 1;
                    else
                        DatabaseCommand.Add(databaseCommand.Parameters, "@AllowWeekends", SqlDbType.SmallInt).Value = 0;
                    // Taken from DtDeliveryTime, not DeliveryTime. For example, hour 7 and minute
                    // 5 give "07:05", which fits the varchar(5) column; the date part and seconds
                    // are dropped.
                    DatabaseCommand.Add(databaseCommand.Parameters, "@DeliveryTime", SqlDbType.VarChar, 5).Value = string.Format("{0:00}:{1:00}", dtDeliveryTime.Hour, dtDeliveryTime.Minute);
                    if (delDateLocked)
                        DatabaseCommand.Add(databaseCommand.Parameters, "@DelDateLocked", SqlDbType.Int).Value = 1;
                    else
                        DatabaseCommand.Add(databaseCommand.Parameters, "@DelDateLocked", SqlDbType.Int).Value = 0;
                    if (delTimeLocked)
                        DatabaseCommand.Add(databaseCommand.Parameters, "@DelTimeLocked", SqlDbType.Int).Value = 1;
                    else
                        DatabaseCommand.Add(databaseCommand.Parameters, "@DelTimeLocked", SqlDbType.Int).Value = 0;
                    // Values other than 0 and 1 are stored as NULL; LoadFromReader maps "SA" and
                    // "SU" back to DayOfWeekEnum.Saturday and Sunday.
                    if (setWeekendDelDateTo == 0)
                        DatabaseCommand.Add(databaseCommand.Parameters, "@SetWeekendDelDateTo", SqlDbType.Char, 2).Value = "SA";
                    else if (setWeekendDelDateTo == 1)
                        DatabaseCommand.Add(databaseCommand.Parameters, "@SetWeekendDelDateTo", SqlDbType.Char, 2).Value = "SU";
                    else
                        DatabaseCommand.Add(databaseCommand.Parameters, "@SetWeekendDelDateTo", SqlDbType.Char, 2).Value = DBNull.Value;
                    // Undefined goes out as NULL, and LoadFromReader turns NULL back into
                    // Undefined, so it survives the round trip.
                    if(timeType == ((int)TimeTypeEnum.Undefined))
                        DatabaseCommand.Add(databaseCommand.Parameters, "@TimeType", SqlDbType.SmallInt).Value = DBNull.Value;
                    else
                        DatabaseCommand.Add(databaseCommand.Parameters, "@TimeType", SqlDbType.SmallInt).Value = timeType;
                    DatabaseCommand.Add(databaseCommand.Parameters, "@HeaderID", SqlDbType.Int).Value = HeaderID;

                    DatabaseCommand.ExecuteNonQuery(databaseCommand, Transaction);
                    // Reached only when the insert did not throw, so a failed save leaves the
                    // object new.
                    IsNew = false;
                }
            }
            catch (Exception exception)
            {
                // The error is logged and then thrown again, so the caller still sees the failure.
                Pelratia.AdvancedServices.Core.Application.WriteLog(exception);
                throw (exception);
            }
        }
        #endregion
        #region - SQLite Methods -

        /// <summary>
        /// Column list ending at VALUES, in the same order as the entries GenerateInsert supplies.
        /// </summary>
        public const string InsertSql = "INSERT INTO DisplayMenus (ID, CompanyID, MenuName, Label, Val, MenuOrder, SubMenuName, RelatedToField, DayVal, AllowWeekends, DeliveryTime, DelDateLocked, DelTimeLocked, SetWeekendDelDateTo, TimeType, HeaderID) VALUES ";

        /// <summary>
        /// Builds the values for one row from an XML element whose children are named after the
        /// properties. The time comes from the DtDeliveryTime element, because DeliveryTime is
        /// excluded from XML.
        /// </summary>
        public static string GenerateInsert(XElement displayMenu)
        {
            DateTime dtDeliver = DataField.GetValue<DateTime>(displayMenu.Element("DtDeliveryTime"), true);
            // Same hh:mm format as Save, so both write paths store identical delivery time text.
            string DeliveryTime = string.Format("{0:00}:{1:00}", dtDeliver.Hour, dtDeliver.Minute);
            // Any text other than "0" or "1" becomes an empty string here, while Save binds NULL
            // for those values.
            string setWendDate = SqlHelper.GenerateValue<string>(displayMenu, "SetWeekendDelDateTo");
            // This maps "0" and "1" to "SA" and "SU", the same codes Save writes for this column.
            if(setWendDate == "0")
                setWendDate = "SA";
            else if(setWendDate == "1")
                setWendDate = "SU";
            else
                setWendDate = "";

            // Only the exact text "7" is replaced with an empty string; every other value is kept
            // as read.
            string timeType = SqlHelper.GenerateValue<string>(displayMenu, "TimeType");
            if(timeType == "7")
                timeType = "";

            // Entries follow the InsertSql column order. String keys name the element to read and
            // its type, while the three AsWritten entries supply the computed delivery time,
            // weekend code and time type at their column positions.
            return (SqlHelper.GenerateInsert(displayMenu, new Dictionary<object, Type>()
			{
                { "Id", typeof(Int64) },
                { "CompanyId", typeof(Int32) },
                { "MenuName", typeof(string) },
                { "Label", typeof(string) },
                { "Val", typeof(string) },
                { "MenuOrder", typeof(Int32) },
                { "SubMenuName", typeof(string) },
                { "RelatedToField", typeof(string) },
                { "DayVal", typeof(Int32) },
                { "AllowWeekends", typeof(bool) },
                { new AsWritten(DeliveryTime), typeof(string) },
                { "DelDateLocked", typeof(bool) },
                { "DelTimeLocked", typeof(bool) },
                { new AsWritten(setWendDate), typeof(string) },
                { new AsWritten(timeType), typeof(string) },
                { "HeaderID", typeof(Int64) }
			}));
        }

        /// <summary>
        /// Reads columns by ordinal 0 to 15, so it relies on the column order from
        /// CreateTableCommand, since the fetches use SELECT *. Fields are written directly and
        /// raise no events; HeaderID is the exception and goes through its setter.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<Int32>(reader[0]);
            CompanyId = DataField.GetValue<Int32>(reader[1]);
            menuName = DataField.GetValue<string>(reader[2]);
            label = DataField.GetValue<string>(reader[3]);
            val = DataField.GetValue<string>(reader[4]);
            menuOrder = DataField.GetValue<Int32>(reader[5]);
            subMenuName = DataField.GetValue<string>(reader[6]);
            relatedToField = DataField.GetValue<string>(reader[7]);
            dayVal = DataField.GetValue<Int32>(reader[8]);
            
            // Zero gives false and any other value gives true, matching Save's 1/0 encoding.
            Int16 allowWkd = DataField.GetValue<Int16>(reader[9]);
            if (allowWkd == 0)
            { 
                allowWeekends = false; 
            }
            else 
            { 
                allowWeekends = true; 
            }
            
            // Parses hh:mm onto DateTime.MinValue; for example, "07:05" adds 7 hours and then 5
            // minutes. Null or empty text leaves MinValue, and non-empty text shorter than five
            // characters throws from Substring. The DeliveryTime TimeSpan is not set here.
            string dt = DataField.GetValue<string>(reader[10]);
            // Convert the string in hh:mm format to a date time value
            dtDeliveryTime = DateTime.MinValue;
            if (!string.IsNullOrEmpty(dt))
            {
                dtDeliveryTime = dtDeliveryTime.AddHours(Convert.ToDouble(dt.Substring(0, 2)));
                dtDeliveryTime = dtDeliveryTime.AddMinutes(Convert.ToDouble(dt.Substring(3, 2)));
            }

            int lockValue = DataField.GetValue<Int32>(reader[11]);
            if (lockValue == 0)
            { 
                delDateLocked = false; 
            }
            else 
            { 
                delDateLocked = true; 
            }   
            
            lockValue = DataField.GetValue<Int32>(reader[12]);
            if (lockValue == 0)
            { 
                delTimeLocked = false; 
            }
            else 
            { 
                delTimeLocked = true; 
            }
            
            // The preset 0 stays when the text is neither "SA" nor "SU".
            setWeekendDelDateTo = 0;
            if (reader[13] == null || reader[13] == DBNull.Value)
            {
                setWeekendDelDateTo = (int)DayOfWeekEnum.Undefined;
            }
            else if (DataField.GetValue<string>(reader[13]) == "SA")
            { 
                setWeekendDelDateTo = (int)DayOfWeekEnum.Saturday;
            }
            else if (DataField.GetValue<string>(reader[13]) == "SU")
            { 
                setWeekendDelDateTo = (int)DayOfWeekEnum.Sunday;
            }

            // NULL becomes Undefined; any other value is read as a short.
            if (reader[14] == null || reader[14] == DBNull.Value)
            {
                timeType = ((int)TimeTypeEnum.Undefined);
            }
            else
            {
                timeType = DataField.GetValue<Int16>(reader[14]);
            }
            // Set through the property, so unlike the other columns this one raises change and
            // validation events.
            HeaderID = DataField.GetValue<Int32>(reader[15]);
        }

        /// <summary>
        /// Deletes the row by Id on the base Transaction, logging and rethrowing any error; IsNew
        /// is left unchanged.
        /// </summary>
        public void Delete()
        {
            try
            {
                using (IDbCommand databaseCommand = DatabaseCommand.Create())
                {
                    databaseCommand.CommandText = "DELETE FROM DisplayMenus WHERE ID = @ID";
                    DatabaseCommand.Add(databaseCommand.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.ExecuteNonQuery(databaseCommand, Transaction);
                }
            }
            catch (Exception exception)
            {
                Pelratia.AdvancedServices.Core.Application.WriteLog(exception);
                throw (exception);
            }
        }

        /// <summary>
        /// The column order here defines the ordinals LoadFromReader reads, and the widths match
        /// the parameter sizes Save binds. Only ID is NOT NULL, and it is the primary key.
        /// </summary>
        public static string CreateTableCommand()
        {
            return ("CREATE TABLE DisplayMenus ([ID] [BigInt] NOT NULL, [CompanyID] [int] NULL, [MenuName] nvarchar(70) NULL, [Label] nvarchar(70) NULL, [Val] nvarchar(255) NULL, [MenuOrder] [int] NULL, [SubMenuName] varchar(50) NULL, [RelatedToField] varchar(50) NULL, [DayVal] [int] NULL, [AllowWeekends] [smallint] NULL, [DeliveryTime] varchar(5) NULL, [DelDateLocked] int NULL, [DelTimeLocked] int NULL, [SetWeekendDelDateTo] varchar(2) NULL, [TimeType] [smallint] NULL, [HeaderID] [int] NULL, PRIMARY KEY (Id)) ");
        }

        /// <summary>
        /// Two CREATE INDEX statements in one string, separated by semicolons, covering lookups by
        /// company together with menu name or label.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_DisplayMenus_CompanyId_MenuName] ON [DisplayMenus] ([CompanyID] ASC, [MenuName] ASC);" +
                   "CREATE INDEX [IX_DisplayMenus_CompanyId_Label] ON [DisplayMenus] ([CompanyID] ASC, [Label] ASC);";
        }

        /// <summary>
        /// Removes every row but keeps the table and its indexes.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM DisplayMenus;";
        }
        #endregion
    }
}
