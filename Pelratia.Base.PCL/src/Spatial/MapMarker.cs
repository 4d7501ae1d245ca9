using System;
using System.Windows.Input;
using Pelratia.Base.Drawing;
using Xamarin.Forms;

namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// A marker's settings for a map. Id is caller-defined and may repeat; InternalId is generated
    /// per instance and does not change once created.
    /// </summary>
    public class MapMarker {
        private string id;

        private GeoPoint position;

        private MarkerType type;

        private string title = "";

        private string body = "";

        private bool isFlat;

        private Color color;

        private float rotation;

        private RegularPolygon polygon;

        private bool isDraggable;

        private bool canAnimate;

        private ICommand command;

        private object commandParameter;

        // I need a guid so dynamically generated markers (IE Search Results) can be added to the map
        // Needs to be unique across the entire app!
        public string InternalId { get; private set; }

        public MapMarker()
        {
            // Defaults: primary action on, secondary action off, info bubble shown. Title and Body
            // start empty, while SubTitle starts null.
            this.InternalId = PelratiaGuid.Generate();
            this.PrimaryEnabled = true;
            this.SecondaryEnabled = false;
            this.HasBubble = true;
        }

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public string Id {
            get { return id; }

            set { id = value; }
        }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The position.</value>
        public GeoPoint Position {
            get { return position; }

            set { position = value; }
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
        public MarkerType Type {
            get { return type; }

            set { type = value; }
        }

    
        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get { return title; }

            set { title = value; }
        }
        
        /// <summary>
        /// Gets or sets the sub title.
        /// </summary>
        /// <value>The sub title.</value>
        public string SubTitle{get;set;}

        /// <summary>
        /// Gets or sets the body.
        /// </summary>
        /// <value>The body.</value>
        public string Body
        {
            get { return body; }

            set { body = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is flat.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is flat; otherwise, <c>false</c>.
        /// </value>
        public bool IsFlat {
            get { return isFlat; }

            set { isFlat = value; }
        }

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        /// <value>The color.</value>
        public Color Color {
            get { return color; }

            set { color = value; }
        }

        /// <summary>
        /// Gets or sets the rotation.
        /// </summary>
        /// <value>The rotation.</value>
        public float Rotation {
            get { return rotation; }

            set { rotation = value; }
        }

        /// <summary>
        /// Gets or sets the polygon.
        /// </summary>
        /// <value>The polygon.</value>
        public RegularPolygon Polygon {
            get { return polygon; }

            set { polygon = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is draggable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is draggable; otherwise, <c>false</c>.
        /// </value>
        public bool IsDraggable {
            get { return isDraggable; }

            set { isDraggable = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can animate.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance can animate; otherwise, <c>false</c>.
        /// </value>
        public bool CanAnimate {
            get { return canAnimate; }

            set { canAnimate = value; }
        }

        public ICommand Command { get { return command; } set { command = value; } }

        public object CommandParameter { get { return commandParameter; } set { commandParameter = value; } }

        public bool PrimaryEnabled { get; set; }
        public bool SecondaryEnabled { get; set; }

        public bool HasBubble { get; set; }

        public object BindingContext { get; set; }

        /// <summary>
        /// Holds whatever native marker object is linked to this marker, set from outside.
        /// </summary>
        public object MarkerReference { get; set; }

    }
    
}
