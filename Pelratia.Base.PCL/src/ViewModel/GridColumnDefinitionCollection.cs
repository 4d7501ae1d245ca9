/*
 * Converts a collection of grid column definitions to XML and back through CompressionManager.
 * ToXml first rewrites each column's TypeAsString from its SelectedType. FromXmlString never
 * returns null: null, empty or unreadable input gives an empty collection.
 */
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.ViewModel
{
    /// <summary>
    /// This class represents a collection of DataGridColumnDefinition instances
    /// </summary>
    [XmlRootAttribute("GridColumnDefinitionCollection")]
    public class GridColumnDefinitionCollection : System.Collections.ObjectModel.Collection<GridColumnDefinition>
    {
        public string ToXml()
        {
            // This keeps each TypeAsString in step with SelectedType before writing, because
            // SelectedType is not serialized and TypeAsString is.
            foreach (GridColumnDefinition gcd in this)
            {
                gcd.RefreshTypeAsString();
            }
            return CompressionManager.SerializeTypeToString<GridColumnDefinitionCollection>(this);
        }

        public static GridColumnDefinitionCollection FromXmlString(string definitionXml)
        {
            GridColumnDefinitionCollection returnValue = null;
            // Empty input and a failed deserialization both give a new empty collection, so
            // callers always get a non-null result.
            try
            {
                if (!string.IsNullOrEmpty(definitionXml))
                {
                    returnValue = CompressionManager.DeserializeTypeFromString<GridColumnDefinitionCollection>(definitionXml);
                }
                else
                {
                    returnValue = new GridColumnDefinitionCollection();
                }
            }
            catch
            {
                returnValue = new GridColumnDefinitionCollection();
            }
            return returnValue;
        }
    }
}
