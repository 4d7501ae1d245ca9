/*
 * Provides a base for business objects that tracks changes, loads itself from a data reader, and
 * validates against business rules with error notifications. Derived property setters can call
 * OnPropertyChanging to mark the object dirty and OnValidateProperty to check rules, while the
 * flag set by BeginInitialize silences both dirty marking and change notifications. All static
 * Fetch overloads funnel into one private Fetch, which creates an instance, runs FetchRead over
 * the reader's first row and then loads child objects. IsDirty and MarkClean walk the object's
 * properties by reflection so dirtiness and cleaning reach child objects and collections. Validate
 * rebuilds the error list, and each change is announced through OnErrorsChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace Pelratia.Base.ObjectModel;

public abstract class BaseObject : NotifyableBase, IDisposable
{
    #region Dirty and New objects
    private bool isNew;
    /// <summary>
    /// Assigning this raises a change notification, except while initializing or while
    /// notifications are suspended, because the OnPropertyChanged override drops it then.
    /// </summary>
    public bool IsNew
    {
        get => isNew;
        set
        {
            isNew = value;
            OnPropertyChanged("IsNew");
        }
    }

    /// <summary>
    /// Set to true by the constructor through MarkValid. It changes only through Invalidate and
    /// MarkValid, and nothing else resets it, so once invalid the object stays invalid until
    /// MarkValid is called.
    /// </summary>
    private bool isValid;

    public bool IsValid
    {
        get => this.isValid;
    }

    /// <summary>
    /// Returns whether a setter's new value differs from the old one, and sets the dirty flag when
    /// it does. For example, 5 to 5 returns false, null to null returns false, and null to "a"
    /// returns true.
    /// </summary>
    public bool OnPropertyChanging(object oldValue, object newValue)
    {
        // Returning true while initializing lets loaders assign values without setting the dirty
        // flag, and EndInitialize cleans the object afterwards anyway.
        if (isInitializing)
            return true; // If we are initialising, it doesn't matter because we will set to false once in initialisation mode.

        var result = false;
        if (oldValue == null)
        {
            if (newValue != null)
                result = true;
        }
        else
        {
            // Equals is called on the old value, so a non-null old value with a null new value
            // counts as a change as long as the old value's Equals treats null as unequal.
            result = !oldValue.Equals(RuntimeHelpers.GetObjectValue(newValue));
        }

        if (result == true)
            this.isDirty = true;

        return result;
    }

    public void MarkDirty()
    {
        this.isDirty = true;
    }

    /// <summary>
    /// Drops notifications while initializing or between BeginInit and EndInit, so bulk loads raise
    /// no per-property events.
    /// </summary>
    protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        if (this.isInitializing || this.isINotifyPropertyChangedSuspended)
            return;

        base.OnPropertyChanged(propertyName);
    }

    private bool exceptionIfInvalid = true;

    public void DisableExceptionsInOnValidate()
    {
        exceptionIfInvalid = false;
    }

    public void EnableExceptionsInOnValidate()
    {
        exceptionIfInvalid = true;
    }

    public string CannotBeDeletedKey { get; set; }

    private bool isDirty = false;
    /// <summary>
    /// When the object's own flag is clear, the getter checks child properties by reflection. A
    /// dirty child sets this object's flag permanently, so later reads skip the scan until
    /// MarkClean runs.
    /// </summary>
    public bool IsDirty
    {
        get
        {
            if (isDirty == false)
            {
                PropertyInfo[] properties = null;
                try
                {
                    properties = this.GetType().GetRuntimeProperties().ToArray();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                if (properties != null && properties.Length > 0)
                {

                    foreach (PropertyInfo info in properties)
                    {
                        try
                        {
                            // Properties whose type has no base type, such as object or an
                            // interface, cannot be a child object, so they are skipped.
                            if (info.PropertyType.GetTypeInfo().BaseType == null)
                                continue;

                            var shouldBeDirty = false;

                            // Is this a base object?
                            var propertyTypeInfo = info.PropertyType.GetTypeInfo();
                            // Only types that derive directly from BaseObject are matched, and
                            // collections are recognized by the name of their base type, so deeper
                            // subclasses are not inspected here.
                            if (propertyTypeInfo.BaseType == typeof(BaseObject) || propertyTypeInfo.BaseType.ToString().StartsWith("Pelratia.Base.ObjectModel.BaseObjectCollection"))
                            {
                                // If the child property is null, the member access below throws,
                                // and the catch logs the exception and moves on to the next
                                // property.
                                var objectType = info.GetValue(this, null);

                                if (propertyTypeInfo.BaseType == typeof(BaseObject))
                                    shouldBeDirty = (objectType as BaseObject).IsDirty; // This object has a base object.

                                if (propertyTypeInfo.BaseType.ToString().StartsWith("Pelratia.Base.ObjectModel.BaseObjectCollection"))
                                    shouldBeDirty = (objectType as IBaseObjectCollection).IsDirty; // This object has a base collection.
                            }

                            if (shouldBeDirty)
                            {
                                // Breaking early is possible because a single dirty child is
                                // enough to make the whole object dirty.
                                isDirty = true; // We've got a sub object that is dirty, so mark me as dirty and be done with it.
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                    }

                }
            }

            return isDirty;
        }
    }

    /// <summary>
    /// Clears this object's flag, then recursively cleans each non-null child collection and each
    /// direct BaseObject child that the property scan finds. The constructor calls this before
    /// derived constructors have run, so child properties are usually still null then and get
    /// skipped.
    /// </summary>
    public void MarkClean()
    {
        this.isDirty = false;

        PropertyInfo[] properties = null;
        try
        {
            properties = this.GetType().GetRuntimeProperties().ToArray();
        }
        catch (Exception ex)
        {
            ErrorLogger.WriteLog(ex);
        }

        if (properties != null && properties.Length > 0)
        {
            foreach (PropertyInfo info in properties)
            {
                try
                {
                    var typeInfo = info.PropertyType.GetTypeInfo();
                    // The collection is matched by its base type's name, in the same way IsDirty
                    // matches it.
                    if (typeInfo.BaseType != null && typeInfo.BaseType.ToString().StartsWith("Pelratia.Base.ObjectModel.BaseObjectCollection"))
                    {
                        var objectCollection = info.GetValue(this, null) as IBaseObjectCollection;
                        if (objectCollection != null)
                        {
                            objectCollection.MarkClean();
                        }
                    }

                    if (typeInfo.BaseType == typeof(BaseObject))
                    {
                        var childObject = info.GetValue(this, null);
                        if (childObject != null)
                        {
                            (childObject as BaseObject).MarkClean();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
        }
    }

    #endregion Dirty and New objects

    #region Transaction

    /// <summary>
    /// Set either by AddToTransaction or by Fetch when it loads inside a transaction, and it stays
    /// set until ClearTransaction.
    /// </summary>
    private IDbTransaction transaction;
    /// <summary>
    /// When set returns the used transaction. Returns null if no transaction has been set.
    /// </summary>
    [XmlIgnore]
    public IDbTransaction Transaction
    {
        get { return this.transaction; }
    }

    public void AddToTransaction(IDbTransaction dbTransaction)
    {
        this.transaction = dbTransaction;
    }

    /// <summary>
    /// Clears the transaction so the object can be returned to its own control.
    /// </summary>
    public void ClearTransaction()
    {
        this.transaction = null;
    }

    #endregion Transaction

    #region Methods
    public virtual void Save()
    { }

    public virtual void LoadChildObjects()
    { }

    public virtual void ShortLoadChildObjects()
    { }

    /// <summary>
    /// Each public Fetch overload fills in defaults and delegates to the private Fetch, so the
    /// overloads differ only in which options they pass on.
    /// </summary>
    protected static T Fetch<T>(IDbCommand dbCommand) where T : BaseObject
    {
        return Fetch<T>(dbCommand, false, null, null, null);
    }

    protected static T Fetch<T>(IDbCommand command, IDbTransaction transaction) where T : BaseObject
    {
        return Fetch<T>(command, false, null, null, transaction);
    }

    protected static T Fetch<T>(IDbCommand command, bool useShortLoadFromReader) where T : BaseObject
    {
        return Fetch<T>(command, useShortLoadFromReader, null, null, null);
    }

    protected static T Fetch<T>(IDbCommand command, bool useShortLoadFromReader, IDbTransaction transaction)
        where T : BaseObject
    {
        return Fetch<T>(command, useShortLoadFromReader, null, null, transaction);
    }

    protected static T Fetch<T>(IDbCommand command, Action<T, IDataReader> customLoadFromReader) where T : BaseObject
    {
        return Fetch<T>(command, false, customLoadFromReader, null, null);
    }

    protected static T Fetch<T>(IDbCommand command, Action<T, IDataReader> customLoadFromReader,
        IDbTransaction transaction) where T : BaseObject
    {
        return Fetch<T>(command, false, customLoadFromReader, null, transaction);
    }

    protected static T Fetch<T>(IDbCommand command, Action<T, IDataReader> customLoadFromReader,
        Action<T> customLoadFromReaderForChildObjects) where T : BaseObject
    {
        return Fetch<T>(command, false, customLoadFromReader, customLoadFromReaderForChildObjects, null);
    }

    protected static T Fetch<T>(IDbCommand command, Action<T, IDataReader> customLoadFromReader,
        Action<T> customLoadFromReaderForChildObjects, IDbTransaction transaction)
        where T : BaseObject
    {
        return Fetch<T>(command, false, customLoadFromReader, customLoadFromReaderForChildObjects, transaction);
    }
    /// <summary>
    /// When the reader has no rows, the new instance is still returned: it is not initialized from
    /// data, IsNew stays true, and child loading still runs. Any exception is first passed to the
    /// instance's UnhandledException and then thrown again.
    /// </summary>
    private static T Fetch<T>(IDbCommand command, bool useShortLoadFromReader, Action<T, IDataReader> customLoadFromReader,
        Action<T> customLoadFromReaderForChildObjects, IDbTransaction transaction) where T : BaseObject
    {
        if (command == null)
            throw new ArgumentNullException("command");

        // The instance is created before the query runs, so UnhandledException can be called on it
        // if the read fails.
        var result = TypeFactory.Current.Create<T>();

        try
        {
            if (transaction == null)
            {
                // Fetch with no transaction.
                using (var reader = Pelratia.Base.DataAccess.DatabaseCommand.ExecuteReader(command))
                {
                    FetchRead<T>(result, reader, customLoadFromReader, useShortLoadFromReader);
                }
                // The connection is closed only on the path without a transaction, because a
                // transaction needs its connection to stay open for later commands.
                if (command.Connection != null)
                    command.Connection.Close();
            }
            else
            {
                using (var reader = Pelratia.Base.DataAccess.DatabaseCommand.ExecuteReaderWithInTransaction(command, transaction))
                {
                    FetchRead<T>(result, reader, customLoadFromReader, useShortLoadFromReader);
                }
                // Keeping the transaction on the result lets the object and its callers carry on
                // inside the same transaction.
                result.transaction = transaction;
            }

            // A custom child loader replaces LoadChildObjects entirely; the default
            // LoadChildObjects does nothing unless it is overridden.
            if (customLoadFromReaderForChildObjects != null)
            {
                customLoadFromReaderForChildObjects(result);
            }
            else
            {
                result.LoadChildObjects();
            }
        }
        catch (Exception ex)
        {
            result.UnhandledException(ex);
            throw ex;
        }

        return result;
    }

    /// <summary>
    /// Reads at most one row. The load, Decrypt, MarkClean and IsNew assignments all happen inside
    /// BeginInitialize and EndInitialize, so none of them sets the dirty flag or raises
    /// notifications.
    /// </summary>
    static void FetchRead<T>(T result, IDataReader reader, Action<T, IDataReader> customLoadFromReader, bool useShortLoadFromReader)
        where T : BaseObject
    {
        if (reader.Read())
        {
            result.BeginInitialize();
            // Precedence is the custom loader first, then ShortLoadFromReader when the flag is
            // set, then LoadFromReader. Both reader methods throw NotImplementedException unless
            // overridden.
            if (customLoadFromReader != null)
            {
                customLoadFromReader(result, reader);
            }
            else
            {
                if (useShortLoadFromReader)
                    result.ShortLoadFromReader(reader);
                else
                    result.LoadFromReader(reader);
            }
            // Decrypt runs before MarkClean so that the decrypted values count as the loaded state
            // and not as edits.
            result.Decrypt();
            result.MarkClean();
            result.IsNew = false;
            result.EndInitialize();
        }

        reader.Close();
    }

    /// <summary>
    /// Must be overridden by any type fetched without a custom loader and without the short-load
    /// flag.
    /// </summary>
    public virtual void LoadFromReader(IDataReader reader)
    {
        throw new NotImplementedException();
    }

    public virtual void ShortLoadFromReader(IDataReader reader)
    {
        throw new NotImplementedException();
    }

    public virtual void UnhandledException(Exception ex)
    {
    }

    #endregion
    #region Fields    

    /// <summary>
    /// Rules are filled by InitializeBusinessRules and AddBusinessRule, and are read by both
    /// Validate and OnValidateProperty.
    /// </summary>
    private Collection<BusinessRule> businessRules = new Collection<BusinessRule>();
    private List<BusinessError> errorDictionary = new List<BusinessError>();
    #endregion


    #region Constructor
    /// <summary>
    /// InitializeBusinessRules is virtual and runs here, so a derived override executes before the
    /// derived constructor body and its field initializers have had effect.
    /// </summary>
    public BaseObject()
    {
        InitializeBusinessRules();
        this.CannotBeDeletedKey = "";
        this.isNew = true;
        this.MarkClean();
        this.MarkValid();
    }

    #endregion


    #region Methods

    #region Initialising
    public bool IsInitializing
    {
        get
        {
            return this.isInitializing;
        }
    }

    /// <summary>
    /// Unlike BeginInit, this also stops OnPropertyChanging from setting the dirty flag.
    /// </summary>
    public void BeginInitialize()
    {
        this.isInitializing = true;
    }

    /// <summary>
    /// Calling MarkClean here discards any dirty state left over from the load, so a freshly loaded
    /// object always starts clean.
    /// </summary>
    public void EndInitialize()
    {
        this.isInitializing = false;
        this.MarkClean();
    }
    #endregion

    private bool isINotifyPropertyChangedSuspended;

    public void BeginInit()
    {
        this.isINotifyPropertyChangedSuspended = true;
    }

    public void EndInit()
    {
        EndInit(false);
    }

    /// <summary>
    /// When refresh is true, an empty property name is raised, which by INotifyPropertyChanged
    /// convention tells listeners that all properties may have changed.
    /// </summary>
    public void EndInit(bool refresh)
    {
        this.isINotifyPropertyChangedSuspended = false;
        if (refresh)
            this.OnPropertyChanged("");
    }


    /// <summary>
    /// Wrapping deserialization in BeginInitialize and EndInitialize keeps restored values from
    /// marking the object dirty, and leaves it clean afterwards.
    /// </summary>
    [OnDeserializing]
    public void OnDeserializing(StreamingContext context)
    {
        this.BeginInitialize();
        context.ToString();
    }

    [OnDeserialized]
    public void OnDeserialized(StreamingContext context)
    {
        context.ToString();
        this.EndInitialize();
    }

    #region Business Rule Validation


    /// <summary>
    /// Initialize the business rules for this object.
    /// </summary>
    public virtual void InitializeBusinessRules()
    {
        businessRules.Clear();
    }


    /// <summary>
    /// Called from a property setter, this method causes all business rules for that property to be checked.
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    public void OnValidateProperty([CallerMemberName] string propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName))
        {
            throw new ArgumentException("The propertyname parameter cannot be blank.");
        }
        if (!isInitializing)
        {
            // Search for all business rules that contain this property.
            List<BusinessRule> rules = businessRules.Where(o => o.PropertyName == propertyName).ToList();

            // Were there any results?
            if (rules.Count > 0)
            {
                string errorEncountered = "";
                foreach (BusinessRule rule in rules)
                {
                    if (!rule.IsValid)
                    {
                        this.Invalidate();
                        errorEncountered = errorEncountered + rule.ErrorMessage + Environment.NewLine;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Adds a business rule to the rule collection.
    /// </summary>
    /// <param name="rule">The rule.</param>
    public void AddBusinessRule(BusinessRule rule)
    {
        // Setting the parent gives the rule access to this object when it evaluates IsValid.
        rule.parent = this;
        businessRules.Add(rule);
    }

    /// <summary>
    /// Gets the business rules collection for this object.
    /// </summary>
    /// <returns>BusinessRuleCollection.</returns>
    public Collection<BusinessRule> GetBusinessRules()
    {
        return businessRules;
    }

    public List<BusinessError> Errors
    {
        set
        {
            this.errorDictionary = value;
        }
        get
        {
            return errorDictionary;
        }
    }

    /// <summary>
    /// Joins messages with newlines and trims the final one, so for messages "A" and "B" it returns
    /// "A", a newline, then "B". An empty error list yields an empty string.
    /// </summary>
    public string ErrorMessage()
    {
        string text = "";
        foreach (BusinessError err in this.errorDictionary)
        {
            text += err.Message + Environment.NewLine;
        }
        if (text.EndsWith(Environment.NewLine))
        {
            text = text.Remove(text.Length - Environment.NewLine.Length);
        }
        return text;
    }

    /// <summary>
    /// Numbers each message from 1, for example "1: A" then "2: B" on separate lines, with the
    /// final newline trimmed in the same way.
    /// </summary>
    public string OrderErrorMessage()
    {
        string text = "";
        int num = 1;
        foreach (BusinessError current in this.errorDictionary)
        {
            text += string.Format("{0}: {1}{2}", num, current.Message, Environment.NewLine);
            num++;
        }
        if (text.EndsWith(Environment.NewLine))
        {
            text = text.Remove(text.Length - Environment.NewLine.Length);
        }
        return text;
    }




    public string ErrorDisplayString
    {
        get
        {
            return this.ErrorMessage();
        }
    }

    private bool isInitializing = false;


    public void Invalidate()
    {
        this.isValid = false;
    }
    public void MarkValid()
    {
        this.isValid = true;
    }


    /// <summary>
    /// Validates this instance.
    /// </summary>
    public virtual void Validate()
    {
        this.Validate(null);
    }

    /// <summary>
    /// Rebuilds the error list from scratch: custom errors first, then one entry for each broken
    /// rule. It only ever invalidates, so a run with no errors leaves IsValid as it was.
    /// </summary>
    public void Validate(IEnumerable<BusinessError> customErrors)
    {
        // Clearing the list here raises no ErrorsChanged; only properties that receive an error
        // below are notified.
        this.Errors.Clear();

        if (customErrors != null)
        {
            foreach (var error in customErrors)
            {
                this.errorDictionary.Add(error);
                this.OnErrorsChanged(error.TargetName);
            }
        }

        foreach (BusinessRule br in businessRules)
        {
            if (!br.IsValid)
            {
                // The property name of the rule becomes the TargetName of the error, which is what
                // GetErrors filters on.
                this.errorDictionary.Add(new BusinessError(this, br.PropertyName, br.ErrorMessage));
                this.OnErrorsChanged(br.PropertyName);
            }
        }

        if (this.errorDictionary.Count > 0)
        {
            this.Invalidate();
        }
    }
    #endregion



    #region Errors

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);

    }

    private bool disposedValue;
    /// <summary>
    /// Only records that disposal happened; nothing is released here.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        this.disposedValue = true;
    }

    /// <summary>
    /// Returns a copy of the matching entries, so later changes to the error list do not affect the
    /// result. A null name matches errors whose TargetName is null.
    /// </summary>
    public IEnumerable GetErrors(string propertyName)
    {
        return this.errorDictionary.Where(o => o.TargetName == propertyName).ToList();
    }

    public int ErrorCount
    {
        get
        {
            return this.errorDictionary.Count;
        }
    }
    public void AddBrokenBusinessRule(string property, string errorMessage)
    {
        this.AddBrokenBusinessRule(new BusinessError(this, property, errorMessage));
    }

    /// <summary>
    /// Appends without checking for duplicates, so the same message can be listed twice. It does
    /// not change IsValid.
    /// </summary>
    public void AddBrokenBusinessRule(BusinessError error)
    {
        this.errorDictionary.Add(error);
        this.OnErrorsChanged(error.TargetName);
    }



    /// <summary>
    /// Distinct target names are collected before clearing, so each affected property gets exactly
    /// one notification after the list is empty.
    /// </summary>
    public void ClearBrokenBusinessRules()
    {
        List<string> v = new List<string>();
        foreach (var item in this.errorDictionary)
        {
            if (!v.Contains(item.TargetName))
            {
                v.Add(item.TargetName);
            }
        }
        this.errorDictionary.Clear();
        foreach (string s in v)
        {
            this.OnErrorsChanged(s);
        }
    }

    public void ClearBrokerBusinessRulesForProperty(string propertyName)
    {
        // Assigns a new list rather than removing in place, so a list obtained earlier from Errors
        // still holds the old entries.
        this.errorDictionary = this.errorDictionary.Where(o => o.TargetName != propertyName).ToList();
        OnErrorsChanged(propertyName);
    }

    /// <summary>
    /// Both the ErrorsChanged event and the ErrorDisplayString notification are posted through
    /// CurrentDispatcher and are not raised inside this call. The ErrorDisplayString notification
    /// is still dropped if the object is initializing when the posted action runs.
    /// </summary>
    public void OnErrorsChanged(string propertyName)
    {
        CurrentDispatcher.BeginInvoke(new Action(() =>
        {
            if (this.ErrorsChanged != null)
            {
                ErrorsChanged(this, new DataErrorsChangedEventArgs(propertyName));
            }
            this.OnPropertyChanged("ErrorDisplayString");
        }));


    }


    #endregion


    #region INotifyDataErrorInfo Members

    public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
    public bool HasErrors
    {
        get
        {
            // HasErrors reflects only the error list, so it can differ from IsValid, which
            // Invalidate and MarkValid control.
            return this.errorDictionary.Count > 0;
        }
    }
    #endregion


    /// <summary>
    /// Throws unless overridden, so callers should only call it on types that implement encryption.
    /// </summary>
    public virtual void Encrypt()
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Please call this after you've loaded an object and make sure all the encrypted properties are called prior to doing anything else.
    /// </summary>
    public virtual void Decrypt()
    {
    }


    #endregion
}
