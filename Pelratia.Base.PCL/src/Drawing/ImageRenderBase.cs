/*
 * Gives drawn shapes a layout rectangle, LogicalBounds, and two small mutable structs for their
 * geometry, Point and Rect, each exposing its public fields through matching properties.
 * Rect.Resize is the one piece of arithmetic, scaling a rectangle about its centre.
 */
namespace Pelratia.Base.Drawing
{
    /// <summary>
    /// Base of the shapes that are drawn into an image: holds the bounds the shape is laid out in,
    /// and the point and rectangle types its geometry uses.
    /// </summary>
    public abstract class ImageRenderBase
    {
        /// <summary>
        /// Starts as a zero-sized rectangle at the origin until a shape is laid out.
        /// </summary>
        Rect logicalBounds = new Rect();

        /// <summary>
        /// Rect is a struct, so this getter returns a copy. Changing a field of LogicalBounds in
        /// place doesn't compile, and changed bounds must be assigned back whole.
        /// </summary>
        public Rect LogicalBounds
        {
            get { return this.logicalBounds; }
            set { this.logicalBounds = value; }
        }

        public struct Point
        {
            public double _x;
            public double _y;

            public Point(double x, double y)
            {
                this._x = x;
                this._y = y;
            }

            public double X
            {
                get { return this._x; }
                set { this._x = value; }
            }

            public double Y
            {
                get { return this._y; }
                set { this._y = value; }
            }
        }

        public struct Rect
        {
            public double _x;
            public double _y;
            public double _width;
            public double _height;

            public Rect(double x, double y, double width, double height)
            {
                this._x = x;
                this._y = y;
                this._width = width;
                this._height = height;
            }

            public double Left
            {
                get { return this._x; }
                set { this._x = value; }
            }

            public double Top
            {
                get { return this._y; }
                set { this._y = value; }
            }

            public double Width
            {
                get { return this._width; }
                set { this._width = value; }
            }

            public double Height
            {
                get { return this._height; }
                set { this._height = value; }
            }

            /// <summary>
            /// Scales the rectangle's width and height by the given factors, keeping its centre.
            /// </summary>
            public static Rect Resize(Rect rect, double widthFactor, double heightFactor)
            {
                double width = rect._width * widthFactor;
                double height = rect._height * heightFactor;
                // The origin moves by half the size change. For (0,0,100,50) with factors 0.5 and
                // 2, width 50 and height 100 give an origin of (25,-25), so the centre stays at
                // (50,25).
                return new Rect(rect._x + (rect._width - width) / 2, rect._y + (rect._height - height) / 2, width, height);
            }
        }
    }
}
