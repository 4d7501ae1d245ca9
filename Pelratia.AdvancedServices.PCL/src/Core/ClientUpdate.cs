/*
 * Represents one client update record: six text fields, two batch strings and two optional
 * timestamps, tied to a company through CompanyDataObject. Every property setter changes its field
 * only when OnPropertyChanging returns true, then validates and raises a change notification. The
 * constructor builds a new record marked clean. Clone produces an independent copy by writing the
 * backing fields directly inside an initialization bracket.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System;
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Core
{
    [DataObject]
    public class ClientUpdate : CompanyDataObject, ICloneable
    {

        private string uDTable;
        public string UDTable
        {
            get { return uDTable; }
            set
            {
                if (OnPropertyChanging(uDTable, value))
                {
                    uDTable = value;
                    OnValidateProperty("UDTable");
                    OnPropertyChanged("UDTable");
                }
            }
        }

        private string uDfield;
        public string UDfield
        {
            get { return uDfield; }
            set
            {
                if (OnPropertyChanging(uDfield, value))
                {
                    uDfield = value;
                    OnValidateProperty("UDfield");
                    OnPropertyChanged("UDfield");
                }
            }
        }

        private string uDValue;
        public string UDValue
        {
            get { return uDValue; }
            set
            {
                if (OnPropertyChanging(uDValue, value))
                {
                    uDValue = value;
                    OnValidateProperty("UDValue");
                    OnPropertyChanged("UDValue");
                }
            }
        }

        private string uDfield2;
        public string UDfield2
        {
            get { return uDfield2; }
            set
            {
                if (OnPropertyChanging(uDfield2, value))
                {
                    uDfield2 = value;
                    OnValidateProperty("UDfield2");
                    OnPropertyChanged("UDfield2");
                }
            }
        }

        private string uDValue2;
        public string UDValue2
        {
            get { return uDValue2; }
            set
            {
                if (OnPropertyChanging(uDValue2, value))
                {
                    uDValue2 = value;
                    OnValidateProperty("UDValue2");
                    OnPropertyChanged("UDValue2");
                }
            }
        }

        private string uDType;
        public string UDType
        {
            get { return uDType; }
            set
            {
                if (OnPropertyChanging(uDType, value))
                {
                    uDType = value;
                    OnValidateProperty("UDType");
                    OnPropertyChanged("UDType");
                }
            }
        }


        private string uDBatch;
        public string UDBatch
        {
            get { return uDBatch; }
            set
            {
                if (OnPropertyChanging(uDBatch, value))
                {
                    uDBatch = value;
                    OnValidateProperty("UDBatch");
                    OnPropertyChanged("UDBatch");
                }
            }
        }

        private string vBatch;
        public string VBatch
        {
            get { return vBatch; }
            set
            {
                if (OnPropertyChanging(vBatch, value))
                {
                    vBatch = value;
                    OnValidateProperty("VBatch");
                    OnPropertyChanged("VBatch");
                }
            }
        }

        private DateTime? actualDateTime;
        public DateTime? ActualDateTime
        {
            get { return actualDateTime; }
            set
            {
                if (OnPropertyChanging(actualDateTime, value))
                {
                    actualDateTime = value;
                    OnValidateProperty("ActualDateTime");
                    OnPropertyChanged("ActualDateTime");
                }
            }
        }

        private DateTime? handshakeDateTime;
        public DateTime? HandshakeDateTime
        {
            get { return handshakeDateTime; }
            set
            {
                if (OnPropertyChanging(handshakeDateTime, value))
                {
                    handshakeDateTime = value;
                    OnValidateProperty("HandshakeDateTime");
                    OnPropertyChanged("HandshakeDateTime");
                }
            }
        }


        /// <summary>
        /// Field defaults are written straight to the fields between BeginInitialize and
        /// EndInitialize, so the setters' change and validation calls are not made. CompanyId is
        /// taken from Application.CompanyId when the record is constructed. MarkClean runs after
        /// IsNew is set, so a fresh record starts marked new but unchanged.
        /// </summary>
        public ClientUpdate() : base()
        {
            BeginInitialize();

            CompanyId = Application.CompanyId;
            uDTable = @"";
            uDfield = @"";
            uDValue = @"";
            uDfield2 = @"";
            uDValue2 = @"";
            uDType = @"";
            // The two batch fields differ from the other strings: they start as null rather than
            // empty, so code that reads them has to allow for null.
            uDBatch = null;
            vBatch = null;
            actualDateTime = default(DateTime?);
            handshakeDateTime = default(DateTime?);
            this.IsNew = true;
            MarkClean();
            EndInitialize();

        }

        /// <summary>
        /// The copy starts from a new ClientUpdate, whose constructor has already stamped
        /// Application.CompanyId. The source's Id and CompanyId then overwrite that, so a clone
        /// keeps the original company. Strings are immutable and nullable DateTimes are values, so
        /// copying the fields gives an independent copy. IsNew is copied as well, so cloning a
        /// record that is not new yields one that is not new either.
        /// </summary>
        public object Clone()
        {
            ClientUpdate result = new ClientUpdate();
            result.BeginInitialize();
            result.Id = Id;
            result.CompanyId = CompanyId;
            // Assigning the fields rather than the properties bypasses OnPropertyChanging,
            // validation and change notification for every copied value.
            result.uDTable = uDTable;
            result.uDfield = uDfield;
            result.uDValue = uDValue;
            result.uDfield2 = uDfield2;
            result.uDValue2 = uDValue2;
            result.uDType = uDType;
            result.uDBatch = uDBatch;
            result.vBatch = vBatch;
            result.actualDateTime = actualDateTime;
            result.handshakeDateTime = handshakeDateTime;
            result.IsNew = IsNew;            
            result.EndInitialize();
            return result;
        }

    }
}
