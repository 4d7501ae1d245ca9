/*
 * Holds the extra fields that go with an inspection from a smart device. These are the logon GUID,
 * the definition's id and description, the subject's type and id, and the serial number of the
 * originating device. Every property uses the notifying setter pattern. There is no constructor,
 * so strings start null and ids start at 0, whereas the other logon classes start their strings as
 * empty.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDAInspections
{
    public class LogonSmartDeviceAdditionalFieldsWrapper : CompanyDataObject
    {
        #region Data properties
        #region GUID
        private string gUID;
        public string GUID
        {
            get { return gUID; }
            set
            {
                // The value is stored, validated and announced only when OnPropertyChanging
                // returns true, in that order. All six setters follow this pattern.
                if (OnPropertyChanging(gUID, value))
                {
                    gUID = value;
                    OnValidateProperty("GUID");
                    OnPropertyChanged("GUID");
                }
            }
        }
        #endregion
        #region DefinitionId
        /// <summary>
        /// A long, the same type as Logon.PdaDefinitionID.
        /// </summary>
        private long definitionId;
        public long DefinitionId
        {
            get { return definitionId; }
            set
            {
                if (OnPropertyChanging(definitionId, value))
                {
                    definitionId = value;
                    OnValidateProperty("DefinitionId");
                    OnPropertyChanged("DefinitionId");
                }
            }
        }
        #endregion
        #region DefinitionDescription
        private string definitionDescription;
        public string DefinitionDescription
        {
            get { return definitionDescription; }
            set
            {
                if (OnPropertyChanging(definitionDescription, value))
                {
                    definitionDescription = value;
                    OnValidateProperty("DefinitionDescription");
                    OnPropertyChanged("DefinitionDescription");
                }
            }
        }
        #endregion
        #region SubjectType
        /// <summary>
        /// SubjectType is free text paired with the numeric SubjectId; the class stores both
        /// without relating them.
        /// </summary>
        private string subjectType;
        public string SubjectType
        {
            get { return subjectType; }
            set 
            {
                if (OnPropertyChanging(subjectType, value))
                {
                    subjectType = value;
                    OnValidateProperty("SubjectType");
                    OnPropertyChanged("SubjectType");
                }
            }
        }
        #endregion
        #region SubjectId
        private long subjectId;
        public long SubjectId
        {
            get { return subjectId; }
            set
            {
                if (OnPropertyChanging(subjectId, value))
                {
                    subjectId = value;
                    OnValidateProperty("SubjectId");
                    OnPropertyChanged("SubjectId");
                }
            }
        }
        #endregion
        #region OriginatingDeviceSerialNumber
        /// <summary>
        /// Like the other strings here, this starts null until a value is set.
        /// </summary>
        private string originatingDeviceSerialNumber;
        public string OriginatingDeviceSerialNumber
        {
            get { return originatingDeviceSerialNumber; }
            set
            {
                if (OnPropertyChanging(originatingDeviceSerialNumber, value))
                {
                    originatingDeviceSerialNumber = value;
                    OnValidateProperty("OriginatingDeviceSerialNumber");
                    OnPropertyChanged("OriginatingDeviceSerialNumber");
                }
            }
        }
        #endregion
        #endregion
    }
}
