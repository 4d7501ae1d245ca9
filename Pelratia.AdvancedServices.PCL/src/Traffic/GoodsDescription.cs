/*
 * Holds one goods description record for a company and moves it to and from the
 * TMS_GoodsDescriptions table. Each property setter sends a change through OnPropertyChanging,
 * OnValidateProperty and OnPropertyChanged in that order, so a rejected change leaves the field
 * untouched. Save, LoadFromReader, GenerateInsert, InsertSql and CreateTableCommand all work with
 * the same fourteen columns, from ID to EWCCode. The remaining fields, such as GoodsCode,
 * WasteState, PreTreatment and the usual dimensions, are not read or written by the database
 * methods here. The collection type loads every row sorted by Description and can empty the whole
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Traffic.Waste;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// Id, CompanyId, Active, the two timestamps and Transaction are used here without being
	/// declared, so they come from the base classes; this class adds the goods-specific values.
	/// </summary>
	public class GoodsDescription : CompanyDataObject
	{
		/// <summary>
		/// The constructor writes these backing fields directly, and LoadFromReader sets a few of
		/// them directly, which skips the property-change notifications.
		/// </summary>
		string description;
		long chargeUnitId;
		/// <summary>
		/// Stored in the database as its int value (see Save and LoadFromReader).
		/// </summary>
		GoodsChargeBy chargeBy;
		double rate;
		long vatCodeId;
		bool applySurcharge;
		long revenueAnalysisId;
		bool addAsExtraCharge;
		string eWCCode;
		string bSLNumber;
		string goodsCode;
		WasteState wasteState;
		PreTreatment preTreatment;
		bool degradable;
		long disposalRecoveryCode;
		double usualWeight;
		double usualHeight;
		double usualWidth;
		double usualDepth;
		int usualPalletSpaces;
		bool oversized;
		long usualPalletSizeTypeId;

		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				// OnPropertyChanging receives the old and the new value, and its result decides
				// whether the change goes ahead; when it returns false nothing is assigned,
				// validated or announced. Every setter in this class follows this same sequence.
				if (this.OnPropertyChanging(this.description, value))
				{
					this.description = value;
					// Validation runs after the field is set, so it sees the new value, and it
					// runs before listeners are told of the change.
					this.OnValidateProperty("Description");
					this.OnPropertyChanged("Description");
				}
			}
		}

		public long ChargeUnitId
		{
			get
			{
				return chargeUnitId;
			}
			set
			{
				if (this.OnPropertyChanging(this.chargeUnitId, value))
				{
					this.chargeUnitId = value;
					this.OnValidateProperty("ChargeUnitId");
					this.OnPropertyChanged("ChargeUnitId");
				}
			}
		}

		public GoodsChargeBy ChargeBy
		{
			get
			{
				return chargeBy;
			}
			set
			{
				if (this.OnPropertyChanging(this.chargeBy, value))
				{
					this.chargeBy = value;
					this.OnValidateProperty("ChargeBy");
					this.OnPropertyChanged("ChargeBy");
				}
			}
		}

		public double Rate
		{
			get
			{
				return rate;
			}
			set
			{
				if (this.OnPropertyChanging(this.rate, value))
				{
					this.rate = value;
					this.OnValidateProperty("Rate");
					this.OnPropertyChanged("Rate");
				}
			}
		}

		public long VatCodeId
		{
			get
			{
				return vatCodeId;
			}
			set
			{
				if (this.OnPropertyChanging(this.vatCodeId, value))
				{
					this.vatCodeId = value;
					this.OnValidateProperty("VatCodeId");
					this.OnPropertyChanged("VatCodeId");
				}
			}
		}

		public bool ApplySurcharge
		{
			get
			{
				return applySurcharge;
			}
			set
			{
				if (this.OnPropertyChanging(this.applySurcharge, value))
				{
					this.applySurcharge = value;
					this.OnValidateProperty("ApplySurcharge");
					this.OnPropertyChanged("ApplySurcharge");
				}
			}
		}

		public long RevenueAnalysisId
		{
			get
			{
				return revenueAnalysisId;
			}
			set
			{
				if (this.OnPropertyChanging(this.revenueAnalysisId, value))
				{
					this.revenueAnalysisId = value;
					this.OnValidateProperty("RevenueAnalysisId");
					this.OnPropertyChanged("RevenueAnalysisId");
				}
			}
		}

		public bool AddAsExtraCharge
		{
			get
			{
				return addAsExtraCharge;
			}
			set
			{
				if (this.OnPropertyChanging(this.addAsExtraCharge, value))
				{
					this.addAsExtraCharge = value;
					this.OnValidateProperty("AddAsExtraCharge");
					this.OnPropertyChanged("AddAsExtraCharge");
				}
			}
		}

		public string EWCCode
		{
			get
			{
				return eWCCode;
			}
			set
			{
				if (this.OnPropertyChanging(this.eWCCode, value))
				{
					this.eWCCode = value;
					this.OnValidateProperty("EWCCode");
					this.OnPropertyChanged("EWCCode");
				}
			}
		}

		public string BSLNumber
		{
			get
			{
				return bSLNumber;
			}
			set
			{
				if (this.OnPropertyChanging(this.bSLNumber, value))
				{
					this.bSLNumber = value;
					this.OnValidateProperty("BSLNumber");
					this.OnPropertyChanged("BSLNumber");
				}
			}
		}

		public string GoodsCode
		{
			get
			{
				return goodsCode;
			}
			set
			{
				if (this.OnPropertyChanging(this.goodsCode, value))
				{
					this.goodsCode = value;
					this.OnValidateProperty("GoodsCode");
					this.OnPropertyChanged("GoodsCode");
				}
			}
		}

		public WasteState WasteState
		{
			get
			{
				return wasteState;
			}
			set
			{
				if (this.OnPropertyChanging(this.wasteState, value))
				{
					this.wasteState = value;
					this.OnValidateProperty("WasteState");
					this.OnPropertyChanged("WasteState");
				}
			}
		}

		public PreTreatment PreTreatment
		{
			get
			{
				return preTreatment;
			}
			set
			{
				if (this.OnPropertyChanging(this.preTreatment, value))
				{
					this.preTreatment = value;
					this.OnValidateProperty("PreTreatment");
					this.OnPropertyChanged("PreTreatment");
				}
			}
		}

		public bool Degradable
		{
			get
			{
				return degradable;
			}
			set
			{
				if (this.OnPropertyChanging(this.degradable, value))
				{
					this.degradable = value;
					this.OnValidateProperty("Degradable");
					this.OnPropertyChanged("Degradable");
				}
			}
		}

		public long DisposalRecoveryCode
		{
			get
			{
				return disposalRecoveryCode;
			}
			set
			{
				if (this.OnPropertyChanging(this.disposalRecoveryCode, value))
				{
					this.disposalRecoveryCode = value;
					this.OnValidateProperty("DisposalRecoveryCode");
					this.OnPropertyChanged("DisposalRecoveryCode");
				}
			}
		}

		public double UsualWeight
		{
			get
			{
				return usualWeight;
			}
			set
			{
				if (this.OnPropertyChanging(this.usualWeight, value))
				{
					this.usualWeight = value;
					this.OnValidateProperty("UsualWeight");
					this.OnPropertyChanged("UsualWeight");
				}
			}
		}

		public double UsualHeight
		{
			get
			{
				return usualHeight;
			}
			set
			{
				if (this.OnPropertyChanging(this.usualHeight, value))
				{
					this.usualHeight = value;
					this.OnValidateProperty("UsualHeight");
					this.OnPropertyChanged("UsualHeight");
				}
			}
		}

		public double UsualWidth
		{
			get
			{
				return usualWidth;
			}
			set
			{
				if (this.OnPropertyChanging(this.usualWidth, value))
				{
					this.usualWidth = value;
					this.OnValidateProperty("UsualWidth");
					this.OnPropertyChanged("UsualWidth");
				}
			}
		}

		public double UsualDepth
		{
			get
			{
				return usualDepth;
			}
			set
			{
				if (this.OnPropertyChanging(this.usualDepth, value))
				{
					this.usualDepth = value;
					this.OnValidateProperty("UsualDepth");
					this.OnPropertyChanged("UsualDepth");
				}
			}
		}

		public int UsualPalletSpaces
		{
			get
			{
				return usualPalletSpaces;
			}
			set
			{
				if (this.OnPropertyChanging(this.usualPalletSpaces, value))
				{
					this.usualPalletSpaces = value;
					this.OnValidateProperty("UsualPalletSpaces");
					this.OnPropertyChanged("UsualPalletSpaces");
				}
			}
		}

		public bool Oversized
		{
			get
			{
				return oversized;
			}
			set
			{
				if (this.OnPropertyChanging(this.oversized, value))
				{
					this.oversized = value;
					this.OnValidateProperty("Oversized");
					this.OnPropertyChanged("Oversized");
				}
			}
		}

		public long UsualPalletSizeTypeId
		{
			get
			{
				return usualPalletSizeTypeId;
			}
			set
			{
				if (this.OnPropertyChanging(this.usualPalletSizeTypeId, value))
				{
					this.usualPalletSizeTypeId = value;
					this.OnValidateProperty("UsualPalletSizeTypeId");
					this.OnPropertyChanged("UsualPalletSizeTypeId");
				}
			}
		}

		public GoodsDescription()
		{
			// Strings start empty rather than null and both enums start at NotSet; the numeric and
			// bool fields keep their default of zero or false.
			description = "";
			eWCCode = "";
			bSLNumber = "";
			goodsCode = "";
			this.wasteState = WasteState.NotSet;
			this.preTreatment = PreTreatment.NotSet;
		}

		public override string ToString()
		{
			// Returns the description text alone, so two records with the same description print
			// the same.
			return this.description;
		}

		/// <summary>
		/// Always issues an INSERT and never an UPDATE. With the table from CreateTableCommand, a
		/// second Save of the same Id fails on the primary key; that failure is logged and then
		/// rethrown.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (IDbCommand cmd = DatabaseCommand.Create())
				{
					// InsertSql ends in VALUES, so one parameter tuple is appended here; the
					// placeholders follow the column order of InsertSql.
					cmd.CommandText = InsertSql + "(@ID, @CompanyID, @Description, @Active, @ChargeUnitId, @DateTimeCreated, @DateTimeUpdated, @ChargeBy, @Rate, @VatCodeId, @ApplySurcharge, @RevenueAnalysisId, @AddAsExtraCharge, @EWCCode);";

					DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = this.Id;
					DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = this.CompanyId;
					DatabaseCommand.Add(cmd.Parameters, "@Description", SqlDbType.NVarChar, 255).Value = this.description;
					DatabaseCommand.Add(cmd.Parameters, "@Active", SqlDbType.Bit).Value = this.Active;
					DatabaseCommand.Add(cmd.Parameters, "@ChargeUnitId", SqlDbType.BigInt).Value = this.chargeUnitId;
					// Both timestamps are written as they stand on the object; Save itself does
					// not set DateTimeCreated or DateTimeUpdated.
					DatabaseCommand.Add(cmd.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = this.DateTimeCreated;
					DatabaseCommand.Add(cmd.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = this.DateTimeUpdated;
					// The enum is written as its int value and LoadFromReader casts it back, so
					// changing the numeric values of GoodsChargeBy members changes what stored
					// rows mean.
					DatabaseCommand.Add(cmd.Parameters, "@ChargeBy", SqlDbType.Int).Value = (int)this.chargeBy;
					DatabaseCommand.Add(cmd.Parameters, "@Rate", SqlDbType.Float).Value = this.rate;
					DatabaseCommand.Add(cmd.Parameters, "@VatCodeId", SqlDbType.BigInt).Value = this.vatCodeId;
					DatabaseCommand.Add(cmd.Parameters, "@ApplySurcharge", SqlDbType.Bit).Value = this.applySurcharge;
					DatabaseCommand.Add(cmd.Parameters, "@RevenueAnalysisId", SqlDbType.BigInt).Value = this.revenueAnalysisId;
					DatabaseCommand.Add(cmd.Parameters, "@AddAsExtraCharge", SqlDbType.Bit).Value = this.addAsExtraCharge;
					DatabaseCommand.Add(cmd.Parameters, "@EWCCode", SqlDbType.NVarChar, 50).Value = this.eWCCode;

					// Runs on the object's Transaction, so the insert commits or rolls back
					// together with the other work in that transaction.
					DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
				}
			}
			catch (Exception ex)
			{
				// The exception is logged first and then rethrown, so callers still see the
				// failure.
				Application.WriteLog(ex);
				throw ex;
			}
		}

        /// <summary>
        /// Does not read this object. It passes the XML element to SqlHelper.GenerateInsert
        /// together with a map from each of the fourteen column names used in InsertSql to a .NET
        /// type.
        /// </summary>
        public static string GenerateInsert(XElement goodDescription)
        {
            // ChargeBy is given as the enum type, and the two timestamps are given as nullable
            // DateTime.
            var types = new Dictionary<object, Type>
            {
                {"Id", typeof(long)},
                {"CompanyId", typeof(int)},
                {"Description", typeof(string)},
                {"Active", typeof(bool)},
                {"ChargeUnitId", typeof(long)},
                {"DateTimeCreated", typeof(DateTime?)},
                {"DateTimeUpdated", typeof(DateTime?)},
                {"ChargeBy", typeof(GoodsChargeBy)},
                {"Rate", typeof(double)},
                {"VatCodeId", typeof(long)},
                {"ApplySurcharge", typeof(bool)},
                {"RevenueAnalysisId", typeof(long)},
                {"AddAsExtraCharge", typeof(bool)},
                {"EWCCode", typeof(string)}
            };

            return SqlHelper.GenerateInsert(goodDescription, types);
        }

		/// <summary>
		/// Removes the row with this object's Id inside its Transaction. Unlike Save, it has no
		/// catch, so failures reach the caller without being logged. An Id with no matching row
		/// simply affects nothing.
		/// </summary>
		public void Delete()
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "DELETE FROM [TMS_GoodsDescriptions] WHERE ID = @ID";

				DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;

				DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
			}
		}

		/// <summary>
		/// Reads the same fourteen columns that Save writes. Id, CompanyId, Active, the timestamps
		/// and the fields description and chargeUnitId are assigned directly. ChargeBy through
		/// EWCCode go through their property setters, so they raise change and validation calls
		/// during loading. Fields not read here keep their constructor defaults.
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			description = DataField.GetValue<string>(reader["Description"]);
			Active = DataField.GetValue<bool>(reader["Active"]);
			chargeUnitId = DataField.GetValue<long>(reader["ChargeUnitId"]);
			DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
			// The stored int is cast to the enum without a range check, so an unknown number
			// becomes an undefined GoodsChargeBy value.
			this.ChargeBy = (GoodsChargeBy)DataField.GetValue<int>(reader["ChargeBy"]);
			Rate = DataField.GetValue<double>(reader["Rate"]);
			VatCodeId = DataField.GetValue<long>(reader["VatCodeId"]);
			ApplySurcharge = DataField.GetValue<bool>(reader["ApplySurcharge"]);
			RevenueAnalysisId = DataField.GetValue<long>(reader["RevenueAnalysisId"]);
			AddAsExtraCharge = DataField.GetValue<bool>(reader["AddAsExtraCharge"]);
			EWCCode = DataField.GetValue<string>(reader["EWCCode"]);
		}

        /// <summary>
        /// Ends with VALUES, so a caller appends the value tuple, as Save does.
        /// </summary>
        public const string InsertSql = @"INSERT INTO [TMS_GoodsDescriptions] (ID, CompanyID, Description, Active, ChargeUnitId, DateTimeCreated, DateTimeUpdated, ChargeBy, Rate, VatCodeId, ApplySurcharge, RevenueAnalysisId, AddAsExtraCharge, EWCCode) VALUES ";

		/// <summary>
		/// Returns the table-creation text without running it. The columns match InsertSql. Only ID
		/// through DateTimeUpdated are NOT NULL, and ID is the primary key, so inserting a
		/// duplicate ID fails.
		/// </summary>
		public static string CreateTableCommand()
		{
			StringBuilder command = new StringBuilder();

			command.Append("CREATE TABLE [TMS_GoodsDescriptions](");
			command.Append("[ID] [bigint] NOT NULL,");
			command.Append("[CompanyID] [int] NOT NULL,");
			command.Append("[Description] [nvarchar](100) NOT NULL,");
			command.Append("[Active] [bit],");
			command.Append("[ChargeUnitId] [bigint] NOT NULL,");
			command.Append("[DateTimeCreated] [datetime] NOT NULL,");
			command.Append("[DateTimeUpdated] [datetime] NOT NULL,");
			command.Append("[ChargeBy] [int],");
			command.Append("[Rate] [float],");
			command.Append("[VatCodeId] [bigint],");
			command.Append("[ApplySurcharge] [bit],");
			command.Append("[RevenueAnalysisId] [bigint],");
			command.Append("[AddAsExtraCharge] [bit],");
			command.Append("[EWCCode] [nvarchar](50),");
			command.Append("PRIMARY KEY (Id))");

			return command.ToString();
		}

		/// <summary>
		/// Indexes Description, which is the column Fill sorts by.
		/// </summary>
		public static string CreateTableIndexesCommand()
		{
			StringBuilder command = new StringBuilder();

			command.Append("CREATE INDEX [IX_TMS_GoodsDescriptions_Description] ON [TMS_GoodsDescriptions] ([Description] ASC);");

			return command.ToString();
		}

		/// <summary>
		/// Returns a statement that deletes every row for every company; the caller must run it.
		/// ClearCache on the collection runs the same delete directly.
		/// </summary>
		public static string ClearTableCommand()
		{
			StringBuilder command = new StringBuilder();

			command.Append("DELETE FROM [TMS_GoodsDescriptions];");

			return command.ToString();
		}
	}

	public class GoodsDescriptionCollection
		: BaseObjectCollection<GoodsDescription>
	{
		/// <summary>
		/// There is no WHERE clause, so rows of every company come back, sorted by Description.
		/// </summary>
		public static GoodsDescriptionCollection Fill()
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "SELECT * FROM TMS_GoodsDescriptions ORDER BY Description";

				return GoodsDescriptionCollection.Fill<GoodsDescriptionCollection>(cmd);
			}
		}

		/// <summary>
		/// Deletes every row in the table, not just the items held in this collection, using the
		/// collection's Transaction.
		/// </summary>
		public override void ClearCache()
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "DELETE FROM TMS_GoodsDescriptions;";

				DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
			}
		}
	}
}
