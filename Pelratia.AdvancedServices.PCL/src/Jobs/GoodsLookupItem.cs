/*
 * Models one row of the GoodsLookup table as a change-tracked object and moves it between memory,
 * a database command and generated SQL text. Each property setter goes through the base class's
 * change, validation and notification hooks, while LoadFromReader and Save map the fields to and
 * from the table's columns by name. Ten string, five integer and five double configuration slots
 * are kept in three collections whose positions map to ConfigStr1-10, ConfigInt1-5 and
 * ConfigDbl1-5. Those collections must be filled, by InitializeConfigs or LoadFromReader, before
 * Save runs. GenerateInsert builds an INSERT from an XML element instead of an instance, and
 * CreateTableCommand and ClearTableCommand supply the matching schema and wipe statements.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Represents a GoodsLookupItem object.
    /// </summary>
    public class GoodsLookupItem : CompanyDataObject
    {
		#region Fields

		private int customerId;
		private string goods;
		private double units;
        /// <summary>
        /// Kept only in memory: Save, LoadFromReader and CreateTableCommand have no column for it.
        /// The same holds for barCode, measureIn, lineNumber and onInvoice.
        /// </summary>
        private double originalUnits;
		private string barCode;
		private string measureIn;
		private double weight;
		private double volume;
		private string palletType;
		/// <summary>
		/// Both the table column and the Save parameter for this value are sized to a single
		/// character.
		/// </summary>
		private string useTemp;
		private double temperature;
		private string description;
		private short lineNumber;
		private string productCode;
		private double stockBalance;
		private string onInvoice;
		/// <summary>
		/// Position i in this collection maps to column ConfigStr(i+1), so index 0 is ConfigStr1
		/// and index 9 is ConfigStr10; the integer and double collections below follow the same
		/// rule with five slots each.
		/// </summary>
		private JobConfigurationStringCollection configurationStrings;
		private JobConfigurationIntegerCollection configurationIntegers;
		private JobConfigurationDoubleCollection configurationDoubles;
		private string description2;
		private string description3;
		private string description4;
		private string description5;
	    private string description6;
	    private string description7;
		/// <summary>
		/// Holds the column list only and ends at VALUES, so a value tuple must be appended before
		/// it can run. Its column order is the one Save's command text uses and the order of the
		/// entries GenerateInsert passes to SqlHelper.
		/// </summary>
		public const String InsertSql = "INSERT INTO [GoodsLookup] ([ID] ,[CompanyID] ,[Goods] ,[Units] ,[Wgt] ,[Vol] ,[PalletType] ,[UseTemp] ,[Temperature] ,[Description1] ,[Productcode] ,[CustomerId] ,[StockBalance] ,[ConfigStr1] ,[ConfigStr2] ,[ConfigStr3] ,[ConfigStr4] ,[ConfigStr5] ,[ConfigStr6] ,[ConfigStr7] ,[ConfigStr8] ,[ConfigStr9] ,[ConfigStr10] ,[ConfigInt1] ,[ConfigInt2] ,[ConfigInt3] ,[ConfigInt4] ,[ConfigInt5] ,[ConfigDbl1] ,[ConfigDbl2] ,[ConfigDbl3] ,[ConfigDbl4] ,[ConfigDbl5] ,[Description2] ,[Description3] ,[Description4] ,[Description5] ,[Description6] ,[Description7] ) VALUES ";

		#endregion

		#region Properties

		/// <summary>
		/// Every setter below follows one pattern: OnPropertyChanging decides whether the
		/// assignment goes ahead, and only then is the field set, validated and announced, so a
		/// refused change keeps the old value and raises no events.
		/// </summary>
		public int CustomerId
		{
            get { return customerId; }
			set { if (OnPropertyChanging(customerId, value)) { customerId = value; OnValidateProperty("CustomerId"); OnPropertyChanged("CustomerId"); } }
		}
		public string Goods
		{
            get { return goods; }
			set { if (OnPropertyChanging(goods, value)) { goods = value; OnValidateProperty("Goods"); OnPropertyChanged("Goods"); } }
		}

		/// <summary>
		/// A new item starts with 1 unit, not 0, because the constructor sets it that way.
		/// </summary>
		public double Units
		{
            get { return units; }
			set { if (OnPropertyChanging(units, value)) { units = value; OnValidateProperty("Units"); OnPropertyChanged("Units"); } }
		}
        public double OriginalUnits
        {
            get { return originalUnits; }
            set
            {
                if (OnPropertyChanging(originalUnits, value))
                {
                    originalUnits = value; OnValidateProperty("OriginalUnits"); OnPropertyChanged("OriginalUnits");
                }
            }
        }
		public string BarCode
		{
            get { return barCode; }
			set { if (OnPropertyChanging(barCode, value)) { barCode = value; OnValidateProperty("BarCode"); OnPropertyChanged("BarCode"); } }
		}
		public string MeasureIn
		{
            get { return measureIn; }
			set { if (OnPropertyChanging(measureIn, value)) { measureIn = value; OnValidateProperty("MeasureIn"); OnPropertyChanged("MeasureIn"); } }
		}
		/// <summary>
		/// Persisted as column Wgt; Volume below is persisted as Vol.
		/// </summary>
		public double Weight
		{
			get { return weight; }
			set { if (OnPropertyChanging(weight, value)) { weight = value; OnValidateProperty("Weight"); OnPropertyChanged("Weight"); } }
		}
		public double Volume
		{
            get { return volume; }
			set { if (OnPropertyChanging(volume, value)) { volume = value; OnValidateProperty("Volume"); OnPropertyChanged("Volume"); } }
		}
		public string PalletType
		{
            get { return palletType; }
			set { if (OnPropertyChanging(palletType, value)) { palletType = value; OnValidateProperty("PalletType"); OnPropertyChanged("PalletType"); } }
		}
		public string UseTemp
		{
            get { return useTemp; }
			set { if (OnPropertyChanging(useTemp, value)) { useTemp = value; OnValidateProperty("UseTemp"); OnPropertyChanged("UseTemp"); } }
		}
		public double Temperature
		{
            get { return temperature; }
			set { if (OnPropertyChanging(temperature, value)) { temperature = value; OnValidateProperty("Temperature"); OnPropertyChanged("Temperature"); } }
		}
		/// <summary>
		/// Maps to column Description1, which GoodsLookupItemCollection.Fill orders by. It is also
		/// the text ToString returns.
		/// </summary>
		public string Description
		{
            get { return description; }
			set { if (OnPropertyChanging(description, value)) { description = value; OnValidateProperty("Description"); OnPropertyChanged("Description"); } }
		}
		public short LineNumber
		{
            get { return lineNumber; }
			set { if (OnPropertyChanging(lineNumber, value)) { lineNumber = value; OnValidateProperty("LineNumber"); OnPropertyChanged("LineNumber"); } }
		}
		public string ProductCode
		{
            get { return productCode; }
			set { if (OnPropertyChanging(productCode, value)) { productCode = value; OnValidateProperty("ProductCode"); OnPropertyChanged("ProductCode"); } }
		}
		public double StockBalance
		{
            get { return stockBalance; }
			set { if (OnPropertyChanging(stockBalance, value)) { stockBalance = value; OnValidateProperty("StockBalance"); OnPropertyChanged("StockBalance"); } }
		}
		public string OnInvoice
		{
            get { return onInvoice; }
			set { if (OnPropertyChanging(onInvoice, value)) { onInvoice = value; OnValidateProperty("OnInvoice"); OnPropertyChanged("OnInvoice"); } }
		}
        /// <summary>
        /// A Collection of JobConfigurationString objects.
        /// </summary>
        public JobConfigurationStringCollection ConfigurationStrings
        {
            get { return configurationStrings; }
            // Assigning a new collection here replaces the whole list, and Save still needs at
            // least 10 entries in whatever collection is assigned.
            set { if (OnPropertyChanging(configurationStrings, value)) { configurationStrings = value; OnValidateProperty("ConfigurationStrings"); OnPropertyChanged("ConfigurationStrings"); } }
        }

        /// <summary>
        /// A Collection of JobConfigurationInteger objects.
        /// </summary>
        public JobConfigurationIntegerCollection ConfigurationIntegers
        {
            get { return configurationIntegers; }
            set { if (OnPropertyChanging(configurationIntegers, value)) { configurationIntegers = value; OnValidateProperty("ConfigurationIntegers"); OnPropertyChanged("ConfigurationIntegers"); } }
        }

        /// <summary>
        /// A Collection of JobConfigurationDouble objects.
        /// </summary>
        public JobConfigurationDoubleCollection ConfigurationDoubles
        {
            get { return configurationDoubles; }
            set { if (OnPropertyChanging(configurationDoubles, value)) { configurationDoubles = value; OnValidateProperty("ConfigurationDoubles"); OnPropertyChanged("ConfigurationDoubles"); } }
        }
		/// <summary>
		/// Description2 to Description7 get no constructor default and start as null. Their column
		/// widths differ: 50 for Description2, 200 for Description3 and 30 for the rest.
		/// </summary>
		public string Description2
		{
            get { return description2; }
			set { if (OnPropertyChanging(description2, value)) { description2 = value; OnValidateProperty("Description2"); OnPropertyChanged("Description2"); } }
		}
		public string Description3
		{
            get { return description3; }
			set { if (OnPropertyChanging(description3, value)) { description3 = value; OnValidateProperty("Description3"); OnPropertyChanged("Description3"); } }
		}
		public string Description4
		{
            get { return description4; }
			set { if (OnPropertyChanging(description4, value)) { description4 = value; OnValidateProperty("Description4"); OnPropertyChanged("Description4"); } }
		}
        public string Description5
        {
            get { return description5; }
            set { if (OnPropertyChanging(description5, value)) { description5 = value; OnValidateProperty("Description5"); OnPropertyChanged("Description5"); } }
        }
        public string Description6
        {
            get { return description6; }
            set { if (OnPropertyChanging(description6, value)) { description6 = value; OnValidateProperty("Description6"); OnPropertyChanged("Description6"); } }
        }
        public string Description7
        {
            get { return description7; }
            set { if (OnPropertyChanging(description7, value)) { description7 = value; OnValidateProperty("Description7"); OnPropertyChanged("Description7"); } }
        }
		#endregion

		#region Constructor

        /// <summary>
        /// Instantiates a new GoodsLookupItem object with default values.
        /// </summary>
        public GoodsLookupItem()
        {
			// Strings start empty rather than null, so a new item's ToString returns an empty
			// string; Description2 to Description7 are not set here.
			goods = "";
			units = 1;
			measureIn = "";
			barCode = "";
			palletType = "";
			useTemp = "";
			description = "";
			productCode = "";
			onInvoice = "";
            // The collections start empty, so Save cannot index them until InitializeConfigs or
            // LoadFromReader adds entries.
            configurationStrings = new JobConfigurationStringCollection();
            configurationIntegers = new JobConfigurationIntegerCollection();
            configurationDoubles = new JobConfigurationDoubleCollection();
        }
        
        /// <summary>
        /// Initializes the ConfigurationStrings, ConfigurationIntegers, and ConfigurationDoubles collections.
        /// </summary>
        public void InitializeConfigs()
        {
            // Adds 10 strings, 5 integers and 5 doubles with default values, the counts Save
            // indexes. Calling it again appends another set rather than resetting. LoadFromReader
            // also appends, so using both on one instance leaves these defaults at the low indexes
            // that Save writes.
            for (int i = 1; i <= 10; i++)
            {
                configurationStrings.Add(new JobConfigurationString());
            }

            for (int i = 1; i <= 5; i++)
            {
                configurationIntegers.Add(new JobConfigurationInteger());
            }

            for (int i = 1; i <= 5; i++)
            {
                configurationDoubles.Add(new JobConfigurationDouble());
            }
        }

		#endregion

		#region Methods

        public override string ToString()
        {
            // Returns the Description1 text, so list controls and logs show the description; it is
            // null only if Description was set to null.
            return description;
        }

        public override void Save()
        {
            // Any failure while building or running the command is written to the application log
            // and then thrown again to the caller.
            try    
            {
                // The command is passed the object's Transaction when it runs, so the insert takes
                // part in whatever transaction the object carries.
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText =
                        "INSERT INTO [GoodsLookup] ([ID] ,[CompanyID] ,[Goods] ,[Units] ,[Wgt] ,[Vol] ,[PalletType] ,[UseTemp] ,[Temperature] ,[Description1] ,[Productcode] ,[CustomerId] ,[StockBalance] ,[ConfigStr1] ,[ConfigStr2] ,[ConfigStr3] ,[ConfigStr4] ,[ConfigStr5] ,[ConfigStr6] ,[ConfigStr7] ,[ConfigStr8] ,[ConfigStr9] ,[ConfigStr10] ,[ConfigInt1] ,[ConfigInt2] ,[ConfigInt3] ,[ConfigInt4] ,[ConfigInt5] ,[ConfigDbl1] ,[ConfigDbl2] ,[ConfigDbl3] ,[ConfigDbl4] ,[ConfigDbl5] ,[Description2] ,[Description3] ,[Description4] ,[Description5] ,[Description6] ,[Description7] ) VALUES " +
                        "(@ID, @CompanyID,@Goods,@Units,@Wgt,@Vol,@PalletType,@UseTemp,@Temperature,@Description1,@Productcode,@CustomerId,@StockBalance," +
                        "@ConfigStr1 ,@ConfigStr2,@ConfigStr3,@ConfigStr4,@ConfigStr5,@ConfigStr6,@ConfigStr7,@ConfigStr8,@ConfigStr9,@ConfigStr10,@ConfigInt1,@ConfigInt2,@ConfigInt3,@ConfigInt4 ,@ConfigInt5," +
                        "@ConfigDbl1,@ConfigDbl2,@ConfigDbl3,@ConfigDbl4,@ConfigDbl5,@Description2,@Description3,@Description4,@Description5 ,@Description6,@Description7);";

                    // Parameter types and sizes mirror CreateTableCommand, for example Goods as
                    // nvarchar(50) and UseTemp as varchar(1).
                    DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@Goods", SqlDbType.NVarChar, 50).Value = goods;
                    DatabaseCommand.Add(command.Parameters, "@Units", SqlDbType.Float).Value = units;
                    DatabaseCommand.Add(command.Parameters, "@Wgt", SqlDbType.Float).Value = weight;					
                    DatabaseCommand.Add(command.Parameters, "@Vol", SqlDbType.Float).Value = volume;
                    DatabaseCommand.Add(command.Parameters, "@PalletType", SqlDbType.VarChar, 50).Value = palletType;
                    DatabaseCommand.Add(command.Parameters, "@UseTemp", SqlDbType.VarChar, 1).Value = useTemp;
                    DatabaseCommand.Add(command.Parameters, "@Temperature", SqlDbType.Float).Value = temperature;				
                    DatabaseCommand.Add(command.Parameters, "@Description1", SqlDbType.NVarChar, 50).Value = description;					
                    DatabaseCommand.Add(command.Parameters, "@Productcode", SqlDbType.NVarChar, 50).Value = productCode;
                    DatabaseCommand.Add(command.Parameters, "@CustomerId", SqlDbType.Int).Value = customerId;
                    DatabaseCommand.Add(command.Parameters, "@StockBalance", SqlDbType.Float).Value = stockBalance;					
                    
                    // Slot i fills parameter ConfigStr(i+1), so index 0 goes to ConfigStr1 and
                    // index 9 to ConfigStr10. The loop needs at least 10 entries, and any entries
                    // past the tenth are not written.
                    for (int i = 0; i < 10; i++)
                    {
                        DatabaseCommand.Add(command.Parameters, "ConfigStr" + (i + 1), SqlDbType.NVarChar, 50).Value = configurationStrings[i].Value;
                    }

                    // Needs at least 5 integer entries; index 0 fills ConfigInt1 and index 4 fills
                    // ConfigInt5.
                    for (int i = 0; i < 5; i++)
                    {
                        DatabaseCommand.Add(command.Parameters, "ConfigInt" + (i + 1), SqlDbType.Int).Value = configurationIntegers[i].Value;
                    }

                    // Needs at least 5 double entries; index 0 fills ConfigDbl1 and index 4 fills
                    // ConfigDbl5.
                    for (int i = 0; i < 5; i++)
                    {
                        DatabaseCommand.Add(command.Parameters, "ConfigDbl" + (i + 1), SqlDbType.Float).Value = configurationDoubles[i].Value;
                    }

                    DatabaseCommand.Add(command.Parameters, "@Description2", SqlDbType.NVarChar, 50).Value = description2;
                    DatabaseCommand.Add(command.Parameters, "@Description3", SqlDbType.NVarChar, 200).Value = description3;
                    DatabaseCommand.Add(command.Parameters, "@Description4", SqlDbType.NVarChar, 30).Value = description4;
                    DatabaseCommand.Add(command.Parameters, "@Description5", SqlDbType.NVarChar, 30).Value = description5;
                    DatabaseCommand.Add(command.Parameters, "@Description6", SqlDbType.NVarChar, 30).Value = description6;
                    DatabaseCommand.Add(command.Parameters, "@Description7", SqlDbType.NVarChar, 30).Value = description7;
					// Runs once, after all 39 parameters are added: 13 base fields, 20
					// configuration slots and 6 extra descriptions.
					DatabaseCommand.ExecuteNonQuery(command, Transaction);
					
                }
            }
            catch (Exception ex)
            {
                Core.Application.WriteLog(ex);
                throw ex;
            }
        }
		
        /// <summary>
        /// Builds INSERT text from an XML element rather than from an instance. The element must
        /// have ConfigurationStrings, ConfigurationIntegers and ConfigurationDoubles children; if
        /// one is missing, Element returns null and the foreach throws. Each child's Value is
        /// rendered by SqlHelper.GenerateValue using the type its column stores.
        /// </summary>
        public static string GenerateInsert(XElement goodLookup)
        {
            List<string> stringValues = new List<string>();
            List<String> intValues = new List<string>();
            List<String> doubleValues = new List<string>();
            
            // At least 10 JobConfigurationString elements are needed, since entries 0 to 9 are
            // indexed below. A shorter list throws ArgumentOutOfRangeException, and elements past
            // the tenth are dropped.
            foreach (XElement el in goodLookup.Element("ConfigurationStrings").Elements("JobConfigurationString"))
            {
                stringValues.Add(SqlHelper.GenerateValue<String>(el, "Value"));
            }

            // At least 5 JobConfigurationInteger elements are needed for the indexes 0 to 4 used
            // below.
            foreach (XElement el in goodLookup.Element("ConfigurationIntegers").Elements("JobConfigurationInteger"))
            {
                intValues.Add(SqlHelper.GenerateValue<int>(el, "Value"));
            }

            // At least 5 JobConfigurationDouble elements are needed for the indexes 0 to 4 used
            // below.
            foreach (XElement el in goodLookup.Element("ConfigurationDoubles").Elements("JobConfigurationDouble"))
            {
                doubleValues.Add(SqlHelper.GenerateValue<double>(el, "Value"));
            }

            // Entries are listed in the same order as the columns in InsertSql. Plain string keys
            // use property names such as Weight and Description where the column is Wgt or
            // Description1. The configuration values already rendered above are passed wrapped in
            // AsWritten.
            return SqlHelper.GenerateInsert(
                goodLookup,
                new Dictionary<Object, Type>
                { 
				    {"Id", typeof(Int64)},
                    {"CompanyId", typeof(int)},   
                    {"Goods", typeof(string)},
                    {"Units", typeof(double)},
                    {"Weight", typeof(double)},
                    {"Volume", typeof(double)},
                    {"PalletType", typeof(string)},
                    {"UseTemp", typeof(string)},
                    {"Temperature", typeof(double)},
                    {"Description", typeof(string)},
                    {"ProductCode", typeof(string)},
                    {"CustomerId", typeof(Int32)},
                    {"StockBalance",typeof(double)},
                    {new AsWritten(stringValues[0]), typeof(String)},   
                    {new AsWritten(stringValues[1]), typeof(String)},   
                    {new AsWritten(stringValues[2]), typeof(String)},   
                    {new AsWritten(stringValues[3]), typeof(String)},   
                    {new AsWritten(stringValues[4]), typeof(String)},   
                    {new AsWritten(stringValues[5]), typeof(String)},   
                    {new AsWritten(stringValues[6]), typeof(String)},   
                    {new AsWritten(stringValues[7]), typeof(String)},   
                    {new AsWritten(stringValues[8]), typeof(String)},   
                    {new AsWritten(stringValues[9]), typeof(String)},   
                    {new AsWritten(intValues[0]), typeof(Int32)},   
                    {new AsWritten(intValues[1]), typeof(Int32)},   
                    {new AsWritten(intValues[2]), typeof(Int32)},   
                    {new AsWritten(intValues[3]), typeof(Int32)},   
                    {new AsWritten(intValues[4]), typeof(Int32)},   
                    {new AsWritten(doubleValues[0]), typeof(Double)},   
                    {new AsWritten(doubleValues[1]), typeof(Double)},   
                    {new AsWritten(doubleValues[2]), typeof(Double)},   
                    {new AsWritten(doubleValues[3]), typeof(Double)},   
                    {new AsWritten(doubleValues[4]), typeof(Double)},   
                    {"Description2", typeof(string)},
                    {"Description3", typeof(string)},
                    {"Description4", typeof(string)},
                    {"Description5", typeof(string)},
                    {"Description6", typeof(string)},
                    {"Description7", typeof(string)}
                });
        }
		/// <summary>
		/// Deletes by Id alone, not by CompanyId, and runs under the object's Transaction. Unlike
		/// Save, any exception passes up to the caller without being logged.
		/// </summary>
		public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [TMS_GoodsDescriptions] WHERE ID = @ID";
                DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

		/// <summary>
		/// Reads each column by name, so the reader's query must return every GoodsLookup column,
		/// as Fill's SELECT * does. Id, CompanyId and CustomerId go through their setters and so
		/// through the change hooks; the other values are written to fields directly and raise no
		/// notifications.
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			Id = reader["ID"].GetValue<Int64>();
			CompanyId = reader["CompanyID"].GetValue<Int32>();
			CustomerId = reader["CustomerId"].GetValue<Int32>();
			goods = reader["Goods"].GetValue<String>();
			units = reader["Units"].GetValue<Double>();
			weight = reader["Wgt"].GetValue<Double>();
			volume = reader["Vol"].GetValue<Double>();
			palletType = reader["PalletType"].GetValue<String>();
			useTemp = reader["UseTemp"].GetValue<String>();
			temperature = reader["Temperature"].GetValue<Double>();
			description = reader["Description1"].GetValue<String>();
			productCode = reader["Productcode"].GetValue<String>();
			stockBalance = reader["StockBalance"].GetValue<Double>();

			#region Config Fields

            // Appends rather than replaces: on a fresh instance, ConfigStr1 lands at index 0 and
            // ConfigStr10 at index 9, matching the mapping Save uses.
            for (int i = 1; i <= 10; i++)
            {
                configurationStrings.Add(new JobConfigurationString()
                {
                    Value = reader["ConfigStr" + i].GetValue<String>()
                });
            }

            // ConfigInt1 to ConfigInt5 land at indexes 0 to 4 when the collection starts empty.
            for (int i = 1; i <= 5; i++)
            {
                configurationIntegers.Add(new JobConfigurationInteger()
                {
                    Value = reader["ConfigInt" + i].GetValue<Int32>()
                });
            }

            // ConfigDbl1 to ConfigDbl5 land at indexes 0 to 4 when the collection starts empty.
            for (int i = 1; i <= 5; i++)
            {
                configurationDoubles.Add(new JobConfigurationDouble()
                {
                    Value = reader["ConfigDbl" + i].GetValue<Double>()
                });
            }

			#endregion


			// Description2 to Description7 come straight from their columns, with no link to
			// Description1.
			description2 = reader["Description2"].GetValue<String>();
			description3 = reader["Description3"].GetValue<String>();
			description4 = reader["Description4"].GetValue<String>();
            description5 = reader["Description5"].GetValue<String>();
            description6 = reader["Description6"].GetValue<String>();
            description7 = reader["Description7"].GetValue<String>();
		}

        /// <summary>
        /// Only ID is NOT NULL, and it is the primary key; every other column accepts NULL. Column
        /// widths match the parameter sizes Save declares, so changing one means changing the
        /// other.
        /// </summary>
        public static string CreateTableCommand()
        {
			return "CREATE TABLE [GoodsLookup]" +
"([ID] [bigint] NOT NULL," +
"[CompanyID] [int] NULL," +
"[Goods] [nvarchar](50) NULL," +
"[Units] [float] NULL," +
"[Wgt] [float] NULL," +
"[Vol] [float] NULL," +
"[PalletType] [varchar](50) NULL," +
"[UseTemp] [varchar](1) NULL," +
"[Temperature] [float] NULL," +
"[Description1] [nvarchar](50) NULL," +
"[Productcode] [nvarchar](50) NULL," +
"[CustomerId] [int] NULL," +
"[StockBalance] [float] NULL," +
"[ConfigStr1] [nvarchar](50) NULL," +
"[ConfigStr2] [nvarchar](50) NULL," +
"[ConfigStr3] [nvarchar](50) NULL," +
"[ConfigStr4] [nvarchar](50) NULL," +
"[ConfigStr5] [nvarchar](50) NULL," +
"[ConfigStr6] [nvarchar](50) NULL," +
"[ConfigStr7] [nvarchar](50) NULL," +
"[ConfigStr8] [nvarchar](50) NULL," +
"[ConfigStr9] [nvarchar](50) NULL," +
"[ConfigStr10] [nvarchar](50) NULL," +
"[ConfigInt1] [int] NULL," +
"[ConfigInt2] [int] NULL," +
"[ConfigInt3] [int] NULL," +
"[ConfigInt4] [int] NULL," +
"[ConfigInt5] [int] NULL," +
"[ConfigDbl1] [float] NULL," +
"[ConfigDbl2] [float] NULL," +
"[ConfigDbl3] [float] NULL," +
"[ConfigDbl4] [float] NULL," +
"[ConfigDbl5] [float] NULL," +
"[Description2] [nvarchar](50) NULL," +
"[Description3] [nvarchar](200) NULL," +
"[Description4] [nvarchar](30) NULL," +
"[Description5] [nvarchar](30) NULL," +
"[Description6] [nvarchar](30) NULL," +
"[Description7] [nvarchar](30) NULL," +
"PRIMARY KEY (Id))";
            }

        /// <summary>
        /// Removes every row but keeps the table and its schema, so CreateTableCommand is not
        /// needed again afterwards.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM [GoodsLookup];";
        }
		#endregion

	}
}
