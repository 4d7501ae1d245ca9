/*
 * Models a menu tree that can be turned into XML and back. Each MenuNode carries a header, image
 * path, target and tooltip, plus a MenuNodes collection of its children. MenuNodes serializes the
 * whole tree through CompressionManager. Header is written as element text and ImagePath, Target
 * and ToolTip as attributes, while IsNew is kept out of the XML.
 */
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.UI
{
    /// <summary>
    /// This class represents a menu node definition
    /// </summary>
    [XmlRootAttribute("MenuNodeDefinition")]
    [XmlTypeAttribute("MenuNodeDefinition")]
    public class MenuNode
    {
        private string header;
        private string imagePath;
        private string target;
        private string toolTip;
        private MenuNodes childNodes;
        /// <summary>
        /// IsNew is set to true by every constructor, and no code here sets it to false.
        /// </summary>
        private bool isNew;

        /// <summary>
        /// Get or set the property Header
        /// </summary>
        [XmlTextAttribute()]
        public string Header
        {
            get { return this.header; }
            set { this.header = value; }
        }

        /// <summary>
        /// Get or set the property ImagePath
        /// </summary>
        [XmlAttribute]
        public string ImagePath
        {
            get { return this.imagePath; }
            set { this.imagePath = value; }
        }

        /// <summary>
        /// Get or set the property Target
        /// </summary>
        [XmlAttribute]
        public string Target
        {
            get { return this.target; }
            set { this.target = value; }
        }

        /// <summary>
        /// Get or set the property ToolTip
        /// </summary>
        [XmlAttribute]
        public string ToolTip
        {
            get { return this.toolTip; }
            set { this.toolTip = value; }
        }

        /// <summary>
        /// Get or set the property ChildNodes
        /// </summary>
        [XmlElement]
        public MenuNodes ChildNodes
        {
            get { return this.childNodes; }
            set { this.childNodes = value; }
        }

        /// <summary>
        /// True if this node has been just created
        /// </summary>
        [XmlIgnore]
        public bool IsNew
        {
            get { return this.isNew; }
            set { this.isNew = value; }
        }

        /// <summary>
        /// Returns Header, so a node shows as its header text wherever it is displayed through
        /// ToString.
        /// </summary>
        public override string ToString()
        {
            return this.header;
        }

        /// <summary>
        /// ToolTip is not set in this constructor and stays null, while the other strings start
        /// empty.
        /// </summary>
        public MenuNode()
        {
            this.header = "";
            this.imagePath = "";
            this.target = "";
            this.childNodes = new MenuNodes();
            this.isNew = true;
        }

        public MenuNode(string header, string imagepath, string target)
        {
            this.header = header;
            this.imagePath = imagepath;
            this.target = target;
            this.childNodes = new MenuNodes();
            this.isNew = true;
        }

        /// <summary>
        /// The given collection is stored by reference, so the caller's later changes show up in
        /// this node, and a null argument leaves the node without a child collection.
        /// </summary>
        public MenuNode(string header, string imagepath, string target, MenuNodes childnodes)
        {
            this.header = header;
            this.imagePath = imagepath;
            this.target = target;
            this.childNodes = childnodes;
            this.isNew = true;
        }
    }

    /// <summary>
    /// Represents a collection of MenuNodeDefinition instances
    /// </summary>
    [XmlRootAttribute("MenuNodeCollection")]
    public class MenuNodes : System.Collections.ObjectModel.Collection<MenuNode>
    {
        /// <summary>
        /// Children are written through each node's ChildNodes, so the whole tree is serialized in
        /// one string.
        /// </summary>
        public string ToXml()
        {
            return CompressionManager.SerializeTypeToString<MenuNodes>(this);
        }

        /// <summary>
        /// Only the exact empty string returns null. A null argument goes on to deserialization,
        /// and any exception there yields an empty collection, so unreadable XML looks the same as
        /// a menu with no nodes.
        /// </summary>
        public static MenuNodes FromXmlString(string definitionXml)
        {
            MenuNodes returnValue = null;
            if (definitionXml != "")
            {
                try
                {
                    returnValue = CompressionManager.DeserializeTypeFromString<MenuNodes>(definitionXml);
                }
                catch
                {
                    returnValue = new MenuNodes();
                }
            }
            return returnValue;
        }
    }
}
