/*
 * Holds one nominal analysis line of a posted accounting transaction and loads every such line for
 * a transaction from the database. Each NominalAnalysis setter follows one pattern: it asks the
 * base class through OnPropertyChanging whether the new value may be applied, and only then stores
 * it, runs validation for that property and raises the change notification, in that order.
 * NominalAnalysisCollection.Fill runs a parameterised query filtered by company and transaction
 * GUID and hands the command to the base collection's generic Fill, which builds the items. Rows
 * come back in ascending Id order.
 */
using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    

    /// <summary>
    /// The constructor sets the four text fields to empty strings, so a new line never returns null
    /// for them. TransactionGuid has no such default and stays null until it is set.
    /// </summary>
    public class NominalAnalysis : CompanyDataObject
    {
        private string transactionGuid;
        private NominalPostType type;
        private string nominalCode;
        private string costCentre;
        private string department;
        private double _value;
        private string narrative;

        public string TransactionGuid
        {
            get
            {
                return this.transactionGuid;
            }
            set
            {
                // The field is assigned before OnValidateProperty runs, so validation runs while
                // the field holds the new value, and OnPropertyChanged fires last. If
                // OnPropertyChanging returns false, the field is not changed, no validation runs
                // and no notification is raised.
                if (base.OnPropertyChanging(this.transactionGuid, value))
                {
                    this.transactionGuid = value;
                    base.OnValidateProperty("TransactionGuid");
                    this.OnPropertyChanged("TransactionGuid");
                }
            }
        }

        public NominalPostType Type
        {
            get
            {
                return this.type;
            }
            set
            {
                if (base.OnPropertyChanging(this.type, value))
                {
                    this.type = value;
                    base.OnValidateProperty("Type");
                    this.OnPropertyChanged("Type");
                }
            }
        }

        public string NominalCode
        {
            get
            {
                return this.nominalCode;
            }
            set
            {
                if (base.OnPropertyChanging(this.nominalCode, value))
                {
                    this.nominalCode = value;
                    base.OnValidateProperty("NominalCode");
                    this.OnPropertyChanged("NominalCode");
                }
            }
        }

        public string CostCentre
        {
            get
            {
                return this.costCentre;
            }
            set
            {
                if (base.OnPropertyChanging(this.costCentre, value))
                {
                    this.costCentre = value;
                    base.OnValidateProperty("CostCentre");
                    this.OnPropertyChanged("CostCentre");
                }
            }
        }

        public string Department
        {
            get
            {
                return this.department;
            }
            set
            {
                if (base.OnPropertyChanging(department, value))
                {
                    this.department = value;
                    base.OnValidateProperty("Department");
                    this.OnPropertyChanged("Department");
                }
            }
        }

        /// <summary>
        /// Value is a double, so amounts carry binary floating-point rounding; for example, 0.1 +
        /// 0.2 is not exactly 0.3.
        /// </summary>
        public double Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if (base.OnPropertyChanging(_value, value))
                {
                    this._value = value;
                    base.OnValidateProperty("Value");
                    this.OnPropertyChanged("Value");
                }
            }
        }
        
        public string Narrative
        {
            get
            {
                return this.narrative;
            }
            set
            {
                if (base.OnPropertyChanging(this.narrative, value))
                {
                    this.narrative = value;
                    base.OnValidateProperty("Narrative");
                    this.OnPropertyChanged("Narrative");
                }
            }
        }

        /// <summary>
        /// Only the string fields get explicit defaults. Value starts at 0 and Type at the enum's
        /// default value.
        /// </summary>
        public NominalAnalysis()
        {
            nominalCode = "";
            costCentre = "";
            department = "";
            narrative = "";
        }
    }

    public class NominalAnalysisCollection : BaseObjectCollection<NominalAnalysis>
    {
        /// <summary>
        /// Returns the analysis lines for one transaction within one company. The command is
        /// disposed when the using block exits, after the base Fill has used it.
        /// </summary>
        public static NominalAnalysisCollection Fill(int companyId, string transactionGuid)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The SQL Server NOLOCK hint reads without taking shared locks, so rows from
                // transactions that are not yet committed can appear in the result.
                command.CommandText = "SELECT * FROM ACC_TransactionPostingNominalAnalysis WITH(NOLOCK) WHERE CompanyId = @CompanyId AND TransactionGuid = @TransactionGuid ORDER BY Id ASC";
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(command.Parameters, "@TransactionGuid", SqlDbType.VarChar, 50).Value = transactionGuid;
                return NominalAnalysisCollection.Fill<NominalAnalysisCollection>(command);
            }
        }
    }
}
