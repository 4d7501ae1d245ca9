/*
 * Holds the settings for one company-scoped document: a description, an integer type, a design id,
 * a preview flag, a text colour and a list of DocumentImage slots.
 * InitializeDocumentImageCollection fills that list with one slot per template-name constant, so
 * each slot's Name is one of those constants. Scalar setters follow the change-check, validate,
 * notify pattern, but the image list is replaced without notification. InitializeBusinessRules
 * adds a blank-string rule on Description on top of the base rules.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class DocumentSettings : CompanyDataObject
    {
        #region Template object names
        /// <summary>
        /// These are the Name values given to the slots built by InitializeDocumentImageCollection.
        /// The logo slot comes first, then the four association logos in order.
        /// </summary>
        public const string LogoPathName = "@LogoPathURL";
        public const string AssociationLogo1Name = "@AssociationLogo1";
        public const string AssociationLogo2Name = "@AssociationLogo2";
        public const string AssociationLogo3Name = "@AssociationLogo3";
        public const string AssociationLogo4Name = "@AssociationLogo4";
        #endregion

        private string description;
        private int type;
        private long designId;
        private bool preview;
        /// <summary>
        /// Created at field initialisation, so the list is non-null and empty until
        /// InitializeDocumentImageCollection runs or the setter replaces it.
        /// </summary>
        private List<DocumentImage> documentImageCollection = new List<DocumentImage>();
        private string textColor;        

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

        public int Type
        {
            get { return type; }
            set
            {
                if (OnPropertyChanging(type, value))
                {
                    type = value;
                    OnValidateProperty("Type");
                    OnPropertyChanged("Type");
                }
            }
        }

        public long DesignId
        {
            get { return designId; }
            set
            {
                if (OnPropertyChanging(designId, value))
                {
                    designId = value;
                    OnValidateProperty("DesignId");
                    OnPropertyChanged("DesignId");
                }
            }
        }

        public bool Preview
        {
            get { return preview; }
            set
            {
                if (OnPropertyChanging(preview, value))
                {
                    preview = value;
                    OnValidateProperty("Preview");
                    OnPropertyChanged("Preview");
                }
            }
        }

        public List<DocumentImage> DocumentImageCollection
        {
            get
            {
                return documentImageCollection;
            }
            // Assigns with no change check, validation or notification, and accepts null.
            set {                
                documentImageCollection = value;
            }   
        }

        public string TextColor
        {
            get { return textColor; }
            set
            {
                if (OnPropertyChanging(textColor, value))
                {
                    textColor = value;
                    OnValidateProperty("TextColor");
                    OnPropertyChanged("TextColor");
                }
            }
        }

        /// <summary>
        /// Excluded from XML serialisation because it is derived: it casts the stored int to
        /// DocumentTypes and reads its description through GetDescription. A C# enum cast accepts
        /// any int, so the cast succeeds even when no DocumentTypes member has that value.
        /// </summary>
        [XmlIgnore]
        public string TypeAsString
        {
            get { return ((DocumentTypes)type).GetDescription(); }
        }

        /// <summary>
        /// preview starts true and description empty. textColor gets its own default, separate from
        /// the one DocumentImage uses.
        /// </summary>
        public DocumentSettings()
        {
            this.preview = true;
            this.description = "";
            this.textColor = "#0000FF";
        }

        public void InitializeDocumentImageCollection()
        {
            // Clearing first means repeated calls leave exactly five slots, and any images already
            // in the list are dropped.
            documentImageCollection.Clear();
            documentImageCollection.Add(new DocumentImage() { Name = LogoPathName });
            documentImageCollection.Add(new DocumentImage() { Name = AssociationLogo1Name });
            documentImageCollection.Add(new DocumentImage() { Name = AssociationLogo2Name });
            documentImageCollection.Add(new DocumentImage() { Name = AssociationLogo3Name });
            documentImageCollection.Add(new DocumentImage() { Name = AssociationLogo4Name });

        }



        /// <summary>
        /// Shows the description, which the BlankStringRule added below reports as an error when
        /// blank.
        /// </summary>
        public override string ToString()
        {
            return description;
        }

        /// <summary>
        /// The base rules are set up first, then the Description rule is added.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
            AddBusinessRule(new BlankStringRule("Description", "The description cannot be blank"));
        }
    }

    public class DocumentSettingsCollection : BaseObjectCollection<DocumentSettings>
    {
    }
}
