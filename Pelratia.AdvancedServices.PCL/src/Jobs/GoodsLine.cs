/*
 * Maps one row of the Goods table to an object with change-notifying properties, and supplies the
 * SQL to create, index, clear, insert and delete rows of that table. Property setters run the base
 * class's change, validation and notification hooks in a fixed order, while LoadFromReader writes
 * the backing fields directly, so loading a row runs none of those hooks for them. The three
 * configuration collections start empty, and either InitializeConfigs or LoadFromReader must fill
 * them before Save, which reads ten string, five integer and five double entries by position. Save
 * and Delete build their commands through DatabaseCommand and run them under the object's
 * Transaction.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
    /// Business object that represents the GOODS table and all of it's fields
	/// </summary>
	public class GoodsLine : DataObject
	{
		#region Private Variables
		/// <summary>
		/// Saved to and filtered on the JobID column as VarChar(50); GoodsLineCollection selects
		/// and deletes lines by this value, so it ties a line to its job.
		/// </summary>
		private string jobId;
		private string goods;
		private double units;
		/// <summary>
		/// Holds the Units value as it was when LoadFromReader last ran; Save never writes it, and
		/// the constructor leaves it at 0.
		/// </summary>
		private double originalUnits;
		private string barCode;
		private string measureIn;
		private double weight;
		private double volume;
		private string palletType;
		private string useTemp;
		private double temperature;
		private string description;
		/// <summary>
		/// Stored in a smallint column, so line numbers are limited to the Int16 range of -32768 to
		/// 32767.
		/// </summary>
		private Int16 lineNumber;
		private string productCode;
		private string onInvoice;
		/// <summary>
		/// These collections are positional: Save maps entry 0 to the first config column of each
		/// kind and onward in order, so the order of entries is the order of the columns.
		/// </summary>
		private JobConfigurationStringCollection configurationStrings;
		private JobConfigurationIntegerCollection configurationIntegers;
		private JobConfigurationDoubleCollection configurationDoubles;
		/// <summary>
		/// Description2 to Description7 and lineGuid are left null by the constructor, are set only
		/// by LoadFromReader or their setters, and are not among the columns Save inserts.
		/// </summary>
		private string description2;
		private string description3;
		private string description4;
		private string description5;
		private string description6;
		private string description7;
		private string lineGuid;
		#endregion


		#region SQL Statements

		/// <summary>
		/// The same string is also used as the property name in the Goods setter and as the column
		/// name in LoadFromReader, since table, column and property all share the name Goods;
		/// changing it changes all three uses.
		/// </summary>
		internal const string TABLE_NAME = "Goods";

		/// <summary>
		/// Column list of the insert up to the VALUES keyword, with no values; Save writes its own
		/// full statement, so a column added here must also be added there along with a matching
		/// parameter.
		/// </summary>
		internal const string InsertSql = @"INSERT INTO Goods (UID, JobID, Goods, Meas, Units, Wgt, Vol, PalletType, UseTemp, Temperature, Description1,LineNumber, ProductCode, Barcode, OnInvoice, ConfigStr1, ConfigStr2, ConfigStr3, ConfigStr4, ConfigStr5, ConfigStr6, ConfigStr7, ConfigStr8, ConfigStr9, ConfigStr10, ConfigInt1, ConfigInt2, ConfigInt3, ConfigInt4, ConfigInt5,ConfigDbl1, ConfigDbl2, ConfigDbl3, ConfigDbl4, ConfigDbl5) VALUES";

		#endregion

		#region Public Properties

		/// <summary>
		///JobId
		/// </summary>
		public string JobId
		{
			get { return jobId; }
            
			set
			{
				// OnPropertyChanging from the base class decides whether the change goes ahead;
				// only when it returns true is the field written, then validated, then announced,
				// and every setter in this class keeps that same order. When it returns false the
				// field keeps its old value and no validation or change event runs.
				if (OnPropertyChanging(jobId, value))
				{
					jobId = value;
					OnValidateProperty("JobId");
					OnPropertyChanged("JobId");
				}
			}
		}

		/// <summary>
		///Goods
		/// </summary>
		public string Goods
		{
			get { return goods; }
            
			set
			{
				if (OnPropertyChanging(goods, value))
				{
					goods = value;
					// TABLE_NAME is passed as the property name; its value is Goods, so validation
					// and change events still name this property.
					OnValidateProperty(TABLE_NAME);
					OnPropertyChanged( TABLE_NAME);
				}
			}
		}

		/// <summary>
		///Units
		/// </summary>
		public double Units
		{
			get { return units; }
            
			set
			{
				if (OnPropertyChanging(units, value))
				{
					units = value;
					OnValidateProperty("Units");
					OnPropertyChanged("Units");
				}
			}
		}

        /// <summary>
        ///OriginalUnits
        /// </summary>
        public double OriginalUnits
        {
            get { return originalUnits; }

            set
            {
                if (OnPropertyChanging(originalUnits, value))
                {
                    originalUnits = value;
                    OnValidateProperty("OriginalUnits");
                    OnPropertyChanged("OriginalUnits");
                }
            }
        }

        /// <summary>
		///Barcode
		/// </summary>
		public string BarCode
		{
			get { return barCode; }
            
			set
			{
				if (OnPropertyChanging(barCode, value))
				{
					barCode = value;
					OnValidateProperty("BarCode");
					OnPropertyChanged("BarCode");
				}
			}
		}

		/// <summary>
		///MeasureIn
		/// </summary>
		public string MeasureIn
		{
			get { return measureIn; }
            
			set
			{
				if (OnPropertyChanging(measureIn, value))
				{
					measureIn = value;
					OnValidateProperty("MeasureIn");
					OnPropertyChanged("MeasureIn");
				}
			}
		}

		/// <summary>
		///Weight
		/// </summary>
		public double Weight
		{
			get { return weight; }
            
			set
			{
				if (OnPropertyChanging(weight, value))
				{
					weight = value;
					OnValidateProperty("Weight");
					OnPropertyChanged("Weight");
				}
			}
		}

		/// <summary>
		///Volume
		/// </summary>
		public double Volume
		{
			get { return volume; }
            
			set
			{
				if (OnPropertyChanging(volume, value))
				{
					volume = value;
					OnValidateProperty("Volume");
					OnPropertyChanged("Volume");
				}
			}
		}

		/// <summary>
		///PalletType
		/// </summary>
		public string PalletType
		{
			get { return palletType; }
            
			set
			{
				if (OnPropertyChanging(palletType, value))
				{
					palletType = value;
					OnValidateProperty("PalletType");
					OnPropertyChanged("PalletType");
				}
			}
		}

		/// <summary>
		///UseTemp
		/// </summary>
		public string UseTemp
		{
			get { return useTemp; }
            
			set
			{
				if (OnPropertyChanging(useTemp, value))
				{
					useTemp = value;
					OnValidateProperty("UseTemp");
					OnPropertyChanged("UseTemp");
				}
			}
		}

		/// <summary>
		///Temperature
		/// </summary>
		public double Temperature
		{
			get { return temperature; }
            
			set
			{
				if (OnPropertyChanging(temperature, value))
				{
					temperature = value;
					OnValidateProperty("Temperature");
					OnPropertyChanged("Temperature");
				}
			}
		}

		/// <summary>
		///Description
		/// </summary>
		public string Description
		{
			get { return description; }
            
			set
			{
				if (OnPropertyChanging(description, value))
				{
					description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}

		/// <summary>
		///LineNumber
		/// </summary>
		public Int16 LineNumber
		{
			get { return lineNumber; }
            
			set
			{
				if (OnPropertyChanging(lineNumber, value))
				{
					lineNumber = value;
					OnValidateProperty("LineNumber");
					OnPropertyChanged("LineNumber");
				}
			}
		}

		/// <summary>
		///ProductCode
		/// </summary>
		public string ProductCode
		{
			get { return productCode; }
            
			set
			{
				if (OnPropertyChanging(productCode, value))
				{
					productCode = value;
					OnValidateProperty("ProductCode");
					OnPropertyChanged("ProductCode");
				}
			}
		}

		/// <summary>
		/// On Invoice
		/// </summary>
		public string OnInvoice
		{
			get { return onInvoice; }
            
			set
			{
				if (OnPropertyChanging(onInvoice, value))
				{
					onInvoice = value;
					OnValidateProperty("OnInvoice");
					OnPropertyChanged("OnInvoice");
				}
			}
		}

		/// <summary>
		/// String Configuration fields
		/// </summary>
		public JobConfigurationStringCollection ConfigurationStrings
		{
			get { return configurationStrings; }
            
			set
			{
				// Only replacing the whole collection goes through these hooks; adding or editing
				// entries inside it does not call this setter.
				if (OnPropertyChanging(configurationStrings, value))
				{
					configurationStrings = value;
					OnValidateProperty("ConfigurationStrings");
					OnPropertyChanged("ConfigurationStrings");
				}
			}
		}

		/// <summary>
		/// Integer Configuration fields
		/// </summary>
		public JobConfigurationIntegerCollection ConfigurationIntegers
		{
			get { return configurationIntegers; }
            
			set
			{
				if (OnPropertyChanging(configurationIntegers, value))
				{
					configurationIntegers = value;
					OnValidateProperty("ConfigurationIntegers");
					OnPropertyChanged("ConfigurationIntegers");
				}
			}
		}

		/// <summary>
		/// Double Configuration Fields
		/// </summary>
		public JobConfigurationDoubleCollection ConfigurationDoubles
		{
			get { return configurationDoubles; }
            
			set
			{
				if (OnPropertyChanging(configurationDoubles, value))
				{
					configurationDoubles = value;
					OnValidateProperty("ConfigurationDoubles");
					OnPropertyChanged("ConfigurationDoubles");
				}
			}
		}

        /// <summary>
        /// Description 2
        /// </summary>
        public string Description2
        {
            get { return description2; }

            set
            {
                if (OnPropertyChanging(description2, value))
                {
                    description2 = value;
                    OnValidateProperty("Description2");
                    OnPropertyChanged("Description2");
                }
            }
        }

        /// <summary>
        /// Description 3
        /// </summary>
        public string Description3
        {
            get { return description3; }

            set
            {
                if (OnPropertyChanging(description3, value))
                {
                    description3 = value;
                    OnValidateProperty("Description3");
                    OnPropertyChanged("Description3");
                }
            }
        }

        /// <summary>
        /// Description 4
        /// </summary>
        public string Description4
        {
            get { return description4; }

            set
            {
                if (OnPropertyChanging(description4, value))
                {
                    description4 = value;
                    OnValidateProperty("Description4");
                    OnPropertyChanged("Description4");
                }
            }
        }

        /// <summary>
        /// Description 5
        /// </summary>
        public string Description5
        {
            get { return description5; }

            set
            {
                if (OnPropertyChanging(description5, value))
                {
                    description5 = value;
                    OnValidateProperty("Description5");
                    OnPropertyChanged("Description5");
                }
            }
        }

        /// <summary>
        /// Description 6
        /// </summary>
        public string Description6
        {
            get { return description6; }

            set
            {
                if (OnPropertyChanging(description6, value))
                {
                    description6 = value;
                    OnValidateProperty("Description6");
                    OnPropertyChanged("Description6");
                }
            }
        }

        /// <summary>
        /// Description 7
        /// </summary>
        public string Description7
        {
            get { return description7; }

            set
            {
                if (OnPropertyChanging(description7, value))
                {
                    description7 = value;
                    OnValidateProperty("Description7");
                    OnPropertyChanged("Description7");
                }
            }
        }

        /// <summary>
        /// Line Guid
        /// </summary>
        public string LineGuid
        {
            get { return lineGuid; }

            set
            {
                if (OnPropertyChanging(lineGuid, value))
                {
                    lineGuid = value;
                    OnValidateProperty("LineGuid");
                    OnPropertyChanged("LineGuid");
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The constructor sets the default values that cant be achieved in the class definition
        /// </summary>
		public GoodsLine()
		{
			// Strings start as empty rather than null, so a line saved without setting them sends
			// empty text for these columns.
			jobId = "";
			goods = "";
			// A new line defaults to one unit, while originalUnits stays 0 until a row is loaded.
			units = 1;
			measureIn = "";
			barCode = "";
			palletType = "";
			useTemp = "";
			description = "";
			productCode = "";

			onInvoice = "";

			// The collections start empty and Save indexes into them, so a new line needs
			// InitializeConfigs and an existing row needs LoadFromReader before it is saved.
			configurationStrings = new JobConfigurationStringCollection();
			configurationIntegers = new JobConfigurationIntegerCollection();
			configurationDoubles = new JobConfigurationDoubleCollection();
		}

		/// <summary>
		/// Appends blank entries rather than replacing existing ones: on a fresh instance this
		/// gives 10 strings, 5 integers and 5 doubles, exactly the slots Save reads. Calling it
		/// twice, or after LoadFromReader, adds a second set after the first, and Save still reads
		/// only the first set.
		/// </summary>
		public void InitializeConfigs()
		{
			InitializeStrings();
			InitializeIntegers();
			InitializeDoubles();
		}

		private void InitializeStrings()
		{
			// Runs ten times to match ConfigStr1 to ConfigStr10; the counter only sets how many
			// entries are added.
			for (int i = 1; i <= 10; i++)
				ConfigurationStrings.Add(new JobConfigurationString());
		}

		private void InitializeIntegers()
		{
			// Five entries, matching ConfigInt1 to ConfigInt5.
			for (int i = 1; i <= 5; i++)
				ConfigurationIntegers.Add(new JobConfigurationInteger());

		}

		private void InitializeDoubles()
		{
			// Five entries, matching ConfigDbl1 to ConfigDbl5.
			for (int i = 1; i <= 5; i++)
				ConfigurationDoubles.Add(new JobConfigurationDouble());

		}
		#endregion

		#region Persistence Methods

		/// <summary>
		/// Saves the Goods object in the database.
		/// </summary>
		public override void Save()
		{
			// Always inserts a new row keyed by Id and has no update path, so saving a line whose
			// UID already exists breaks the primary key that CreateTableCommand defines on UID.
			try
			{
				using ( System.Data.IDbCommand cmd = DatabaseCommand.Create() )
				{
                    cmd.CommandText = @"INSERT INTO Goods (UID, JobID, Goods, Meas, Units, Wgt, Vol, PalletType, UseTemp, Temperature, Description1,LineNumber, ProductCode, Barcode, OnInvoice, ConfigStr1, ConfigStr2, ConfigStr3, ConfigStr4, ConfigStr5, ConfigStr6, ConfigStr7, ConfigStr8, ConfigStr9, ConfigStr10, ConfigInt1, ConfigInt2, ConfigInt3, ConfigInt4, ConfigInt5,ConfigDbl1, ConfigDbl2, ConfigDbl3, ConfigDbl4, ConfigDbl5) VALUES (@UID, @JobID, @Goods, @Meas, @Units, @Wgt, @Vol, @PalletType, @UseTemp, @Temperature, @Description1,@LineNumber, @ProductCode, @Barcode, @OnInvoice, @ConfigStr1, @ConfigStr2, @ConfigStr3, @ConfigStr4, @ConfigStr5, @ConfigStr6, @ConfigStr7, @ConfigStr8, @ConfigStr9, @ConfigStr10, @ConfigInt1, @ConfigInt2, @ConfigInt3, @ConfigInt4, @ConfigInt5,@ConfigDbl1, @ConfigDbl2, @ConfigDbl3, @ConfigDbl4, @ConfigDbl5)";

                    // UID is an int column, so Id has to stay within the Int32 range even though
                    // LoadFromReader reads it as long.
                    DatabaseCommand.Add(cmd.Parameters, "@UID", SqlDbType.Int).Value = Id;
					// Parameter sizes match the column widths in CreateTableCommand: JobID 50,
					// Goods 100, Meas 15, PalletType 6, UseTemp and OnInvoice 1, and Description1,
					// ProductCode and Barcode 50.
					DatabaseCommand.Add(cmd.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = jobId;
					DatabaseCommand.Add(cmd.Parameters, "@Goods", SqlDbType.NVarChar, 100).Value = goods;
					DatabaseCommand.Add(cmd.Parameters, "@Meas", SqlDbType.NVarChar, 15).Value = measureIn;
					DatabaseCommand.Add(cmd.Parameters, "@Units", SqlDbType.Float).Value = units;
					DatabaseCommand.Add(cmd.Parameters, "@Wgt", SqlDbType.Float).Value = weight;
					DatabaseCommand.Add(cmd.Parameters, "@Vol", SqlDbType.Float).Value = volume;
					DatabaseCommand.Add(cmd.Parameters, "@PalletType", SqlDbType.VarChar, 6).Value = palletType;
					DatabaseCommand.Add(cmd.Parameters, "@UseTemp", SqlDbType.VarChar, 1).Value = useTemp;
					DatabaseCommand.Add(cmd.Parameters, "@Temperature", SqlDbType.Float).Value = temperature;
					DatabaseCommand.Add(cmd.Parameters, "@Description1", SqlDbType.NVarChar, 50).Value = description;
					DatabaseCommand.Add(cmd.Parameters, "@LineNumber", SqlDbType.SmallInt).Value = lineNumber;
					DatabaseCommand.Add(cmd.Parameters, "@ProductCode", SqlDbType.NVarChar, 50).Value = productCode;
					DatabaseCommand.Add(cmd.Parameters, "@Barcode", SqlDbType.VarChar, 50).Value = barCode;
					DatabaseCommand.Add(cmd.Parameters, "@OnInvoice", SqlDbType.VarChar, 1).Value = onInvoice;
					// Entry n-1 feeds column ConfigStrn, for example configurationStrings[0] goes
					// to ConfigStr1 and configurationStrings[9] to ConfigStr10, so the collection
					// needs at least ten entries here.
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr1", SqlDbType.NVarChar, 50).Value = configurationStrings[0].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr2", SqlDbType.NVarChar, 50).Value = configurationStrings[1].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr3", SqlDbType.NVarChar, 50).Value = configurationStrings[2].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr4", SqlDbType.NVarChar, 50).Value = configurationStrings[3].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr5", SqlDbType.NVarChar, 50).Value = configurationStrings[4].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr6", SqlDbType.NVarChar, 50).Value = configurationStrings[5].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr7", SqlDbType.NVarChar, 50).Value = configurationStrings[6].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr8", SqlDbType.NVarChar, 50).Value = configurationStrings[7].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr9", SqlDbType.NVarChar, 50).Value = configurationStrings[8].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigStr10", SqlDbType.NVarChar, 50).Value = configurationStrings[9].Value;
					// Integer entries 0 to 4 feed ConfigInt1 to ConfigInt5, so at least five
					// entries are needed.
					DatabaseCommand.Add(cmd.Parameters, "@ConfigInt1", SqlDbType.Int).Value = configurationIntegers[0].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigInt2", SqlDbType.Int).Value = configurationIntegers[1].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigInt3", SqlDbType.Int).Value = configurationIntegers[2].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigInt4", SqlDbType.Int).Value = configurationIntegers[3].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigInt5", SqlDbType.Int).Value = configurationIntegers[4].Value;
					// Double entries 0 to 4 feed ConfigDbl1 to ConfigDbl5 as Float, so at least
					// five entries are needed.
					DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl1", SqlDbType.Float).Value = configurationDoubles[0].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl2", SqlDbType.Float).Value = configurationDoubles[1].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl3", SqlDbType.Float).Value = configurationDoubles[2].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl4", SqlDbType.Float).Value = configurationDoubles[3].Value;
					DatabaseCommand.Add(cmd.Parameters, "@ConfigDbl5", SqlDbType.Float).Value = configurationDoubles[4].Value;

					// Passes the object's Transaction, so the insert runs within the same
					// transaction as the other commands given it.
					DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
				}
			}
			catch (Exception exc)
			{
				// The exception is logged and then thrown again, so callers still see the failure;
				// errors raised while building parameters, such as a config collection that is too
				// short, are logged the same way.
				Application.WriteLog(exc);
                throw exc;
			}
		}
		#endregion

		#region Static methods / Queries

		/// <summary>
		/// Creates the Goods table with UID as the primary key and every other column nullable;
		/// Save's parameter types and sizes follow these column definitions.
		/// </summary>
		public static string CreateTableCommand()
		{
			return "CREATE TABLE Goods([UID] [int] NOT NULL,[JobID] [varchar](50) NULL,[Goods] [nvarchar](100) NULL,[Meas] [nvarchar](15) NULL,[Units] [float] NULL,[Wgt] [float] NULL,[Vol] [float] NULL,[PalletType] [varchar](6) NULL,[UseTemp] [varchar](1) NULL,[Temperature] [float] NULL,[Description1] [nvarchar](50) NULL,[LineNumber] [smallint] NULL,[ProductCode] [nvarchar](50) NULL,[Barcode] [varchar](50) NULL,[OnInvoice] [varchar](1) NULL,[ConfigStr1] [nvarchar](50) NULL,[ConfigStr2] [nvarchar](50) NULL,[ConfigStr3] [nvarchar](50) NULL,[ConfigStr4] [nvarchar](50) NULL,[ConfigStr5] [nvarchar](50) NULL,[ConfigStr6] [nvarchar](50) NULL,[ConfigStr7] [nvarchar](50) NULL,[ConfigStr8] [nvarchar](50) NULL,[ConfigStr9] [nvarchar](50) NULL,[ConfigStr10] [nvarchar](50) NULL,[ConfigInt1] [int] NULL,[ConfigInt2] [int] NULL,[ConfigInt3] [int] NULL,[ConfigInt4] [int] NULL,[ConfigInt5] [int] NULL,[ConfigDbl1] [float] NULL,[ConfigDbl2] [float] NULL,[ConfigDbl3] [float] NULL,[ConfigDbl4] [float] NULL,[ConfigDbl5] [float] NULL,PRIMARY KEY ([UID]))";
		}

		/// <summary>
		/// The index on JobID serves GoodsLineCollection's selects and deletes, which all filter by
		/// JobId.
		/// </summary>
		public static string CreateTableIndexesCommand()
		{
			return "CREATE INDEX [IX_Goods_JobId] ON [Goods] ([JobID] ASC);";
		}

		/// <summary>
		/// Deletes every row with no filter; like the other two table commands it only returns the
		/// text and runs nothing itself.
		/// </summary>
		public static string ClearTableCommand()
		{
			return "DELETE FROM Goods";
		}

		#endregion

		#region ILoadData Members
		/// <summary>
		/// Writes fields directly and bypasses the property hooks, so loading a row raises no
		/// validation or change events for them. The reader must expose every column named below,
		/// including LineGuid and Description2 to Description7, which CreateTableCommand does not
		/// create.
		/// </summary>
		public override void LoadFromReader(System.Data.IDataReader reader)
		{
			this.Id = DataField.GetValue<long>(reader["UID"]);
			jobId = DataField.GetValue<string>(reader["JobId"]);
			goods = DataField.GetValue<string>(reader[TABLE_NAME]);
			units = DataField.GetValue<double>(reader["Units"]);
            // Snapshot of Units as loaded; later changes through the Units setter leave it
            // unchanged.
            originalUnits = DataField.GetValue<double>(reader["Units"]);
            measureIn = DataField.GetValue<string>(reader["Meas"]);
			units = DataField.GetValue<double>(reader["Units"]);
			weight = DataField.GetValue<double>(reader["Wgt"]);
			volume = DataField.GetValue<double>(reader["Vol"]);
			palletType = DataField.GetValue<string>(reader["PalletType"]);
			useTemp = DataField.GetValue<string>(reader["UseTemp"]);
			temperature = DataField.GetValue<double>(reader["Temperature"]);
			description = DataField.GetValue<string>(reader["Description1"]);
			lineNumber = DataField.GetValue<Int16>(reader["LineNumber"]);
			productCode = DataField.GetValue<string>(reader["ProductCode"]);
			barCode = DataField.GetValue<string>(reader["BarCode"]);
			onInvoice = DataField.GetValue<string>(reader["OnInvoice"]);
            lineGuid = DataField.GetValue<string>(reader["LineGuid"]);
            description2 = DataField.GetValue<string>(reader["Description2"]);
            description3 = DataField.GetValue<string>(reader["Description3"]);
            description4 = DataField.GetValue<string>(reader["Description4"]);
            description5 = DataField.GetValue<string>(reader["Description5"]);
            description6 = DataField.GetValue<string>(reader["Description6"]);
            description7 = DataField.GetValue<string>(reader["Description7"]);

            // Entries are appended, so on a fresh instance with the constructor's empty
            // collections they land at indexes 0 to 9, 0 to 4 and 0 to 4 in column order, as Save
            // reads them; for example ConfigStr3 becomes configurationStrings[2]. Run after
            // InitializeConfigs, they would follow the blank entries instead.
            for (int i = 1; i <= 10; i++)
                ConfigurationStrings.Add(new JobConfigurationString { Value = DataField.GetValue<string>(reader["ConfigStr" + i]) });

			for (int i = 1; i <= 5; i++)
				ConfigurationIntegers.Add(new JobConfigurationInteger { Value = DataField.GetValue<int>(reader["ConfigInt" + i]) });

			for (int i = 1; i <= 5; i++)
				ConfigurationDoubles.Add(new JobConfigurationDouble { Value = DataField.GetValue<double>(reader["ConfigDbl" + i]) });
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Delete the item from the database
		/// </summary>
		public void Delete()
		{
			// Removes only the row whose UID equals Id, under the object's Transaction; the object
			// keeps its field values afterwards.
			using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
			{
				//Execute Query
				cmd.CommandText = "DELETE FROM Goods WHERE UID = @UID";
                DatabaseCommand.Add(cmd.Parameters, "@UID", SqlDbType.Int).Value = Id;
				DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
			}
		}
		#endregion
	}
}
