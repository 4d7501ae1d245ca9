/*
 * Describes where one piece of content of a given PDFContentType goes in a document: its page, the
 * X and Y position, the box width and height, and the font used to draw it. Every property setter
 * follows one pattern. It writes the field only when OnPropertyChanging returns true, then runs
 * OnValidateProperty, then raises OnPropertyChanged, so change handlers run after validation has
 * seen the new value. A new instance starts as a Signature box in 16-point Courier.
 */
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Compliance
{
    public class DocumentContentLocation : CompanyDataObject
    {
        long documentId;
        PDFContentType contentType;
        int pageNumber;
        /// <summary>
        /// Placement box: X and Y give its position and Width and Height its size; these four are
        /// the only fields ToString prints.
        /// </summary>
        double x;
        double y;
        double width;
        double height;
        string fontFamily;
        double fontSize;
        bool isBold;
        bool isOblique;

        /// <summary>
        /// Font family names for FontFamily; because FontFamily is a plain string, the setter
        /// stores any other name too, before validation runs.
        /// </summary>
        public const string Courier = "Courier";
        public const string Times = "Times";
        public const string Helvetica = "Helvetica";

        /// <summary>
        /// Defaults are a Signature box in 16-point Courier, not bold or oblique; page, position
        /// and size stay at zero until set.
        /// </summary>
        public DocumentContentLocation()
        {
            contentType = PDFContentType.Signature;
            fontFamily = Courier;
            fontSize = 16;
        }

        public long DocumentId
        {
            get
            {
                return documentId;
            }

            set
            {
                // The field is written only when OnPropertyChanging returns true, and validation
                // runs before the change notice, so handlers see the value after validation. The
                // setters below repeat this store, validate, notify order.
                if (OnPropertyChanging(documentId, value))
                {
                    documentId = value;
                    OnValidateProperty("DocumentId");
                    OnPropertyChanged("DocumentId");
                }
            }
        }

        public PDFContentType ContentType
        {
            get
            {
                return contentType;
            }

            set
            {
                if (OnPropertyChanging(contentType, value))
                {
                    contentType = value;
                    OnValidateProperty("ContentType");
                    OnPropertyChanged("ContentType");
                }
            }
        }

        public int PageNumber
        {
            get
            {
                return pageNumber;
            }

            set
            {
                if (OnPropertyChanging(pageNumber, value))
                {
                    pageNumber = value;
                    OnValidateProperty("PageNumber");
                    OnPropertyChanged("PageNumber");
                }
            }
        }

        public double X
        {
            get
            {
                return x;
            }

            set
            {
                if (OnPropertyChanging(x, value))
                {
                    x = value;
                    OnValidateProperty("X");
                    OnPropertyChanged("X");
                }
            }
        }

        public double Y
        {
            get
            {
                return y;
            }

            set
            {
                if (OnPropertyChanging(y, value))
                {
                    y = value;
                    OnValidateProperty("Y");
                    OnPropertyChanged("Y");
                }
            }
        }

        public double Width
        {
            get
            {
                return width;
            }

            set
            {
                if (OnPropertyChanging(width, value))
                {
                    width = value;
                    OnValidateProperty("Width");
                    OnPropertyChanged("Width");
                }
            }
        }

        public double Height
        {
            get
            {
                return height;
            }

            set
            {
                if (OnPropertyChanging(height, value))
                {
                    height = value;
                    OnValidateProperty("Height");
                    OnPropertyChanged("Height");
                }
            }
        }

        public string FontFamily
        {
            get
            {
                return fontFamily;
            }

            set
            {
                if (OnPropertyChanging(fontFamily, value))
                {
                    fontFamily = value;
                    OnValidateProperty("FontFamily");
                    OnPropertyChanged("FontFamily");
                }
            }
        }

        public double FontSize
        {
            get
            {
                return fontSize;
            }

            set
            {
                if (OnPropertyChanging(fontSize, value))
                {
                    fontSize = value;
                    OnValidateProperty("FontSize");
                    OnPropertyChanged("FontSize");
                }
            }
        }

        public bool IsBold
        {
            get
            {
                return isBold;
            }

            set
            {
                if (OnPropertyChanging(isBold, value))
                {
                    isBold = value;
                    OnValidateProperty("IsBold");
                    OnPropertyChanged("IsBold");
                }
            }
        }

        public bool IsOblique
        {
            get
            {
                return isOblique;
            }

            set
            {
                if (OnPropertyChanging(isOblique, value))
                {
                    isOblique = value;
                    OnValidateProperty("IsOblique");
                    OnPropertyChanged("IsOblique");
                }
            }
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy, but every field declared here is a value type or
        /// an immutable string, so the copy shares nothing mutable from this class. The result is
        /// typed as object and must be cast.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Only the box geometry is printed; for example X 10, Y 20, Width 100, Height 30 gives
        /// (X:10-Y:20-Width:100-Height:30). string.Format uses the current culture, so fractional
        /// values may show a comma as the decimal separator.
        /// </summary>
        public override string ToString()
        {
            return string.Format("(X:{0}-Y:{1}-Width:{2}-Height:{3})", x, y, width, height);
        }
    }
}
