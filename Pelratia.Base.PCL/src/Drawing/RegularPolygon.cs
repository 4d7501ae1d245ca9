/*
 * Describes a regular polygon or star drawn inside the LogicalBounds inherited from
 * ImageRenderBase. UpdateCachedGeometry turns PointCount and InnerRadius into outline vertices and
 * stores them in CachedPoints. Nothing else refreshes that list, so it must be called again after
 * those values or the bounds change. GetArcPoint places each vertex on the ellipse inscribed in a
 * given rectangle. The colors, FontSize, Split and Grade are only stored here for callers.
 */
using System;
using System.Collections.Generic;
namespace Pelratia.Base.Drawing
{
    public class RegularPolygon : ImageRenderBase
    {
        Xamarin.Forms.Color shapeBackgroundColor;

        public Xamarin.Forms.Color ShapeBackgroundColor
        {
            get { return this.shapeBackgroundColor; }
            set
            {
                this.shapeBackgroundColor = value;
            }
        }

        public double FontSize { get; set;}


        Xamarin.Forms.Color shapeBackgroundSecondaryColor;

        public Xamarin.Forms.Color ShapeBackgroundSecondaryColor
        {
            get { return this.shapeBackgroundSecondaryColor; }
            set
            {
                this.shapeBackgroundSecondaryColor = value;
            }
        }


        Xamarin.Forms.Color textColor;

        public Xamarin.Forms.Color TextColor
        {
            get { return this.textColor; }
            set
            {
                this.textColor = value;
            }
        }



        Xamarin.Forms.Color shapeBorderColor;

        public Xamarin.Forms.Color ShapeBorderColor
        {
            get { return this.shapeBorderColor; }
            set
            {
                this.shapeBorderColor = value;
            }
        }

        bool split;

        public bool Split
        {
            get { return this.split; }
            set
            {
                this.split = value;
            }
        }

        int pointCount;

        public int PointCount
        {
            get { return this.pointCount; }
            set
            {
                this.pointCount = value;
            }
        }

        double innerRadius;

        public double InnerRadius
        {
            get { return this.innerRadius; }
            set
            {
                this.innerRadius = value;
            }
        }

        string grade;

        public string Grade
        {
            get { return this.grade; }
            set
            {
                this.grade = value;
            }
        }

        List<Point> cachedPoints;

        /// <summary>
        /// Exposes the list itself, so a caller holding it sees each later update.
        /// </summary>
        public List<Point> CachedPoints => cachedPoints;

        public RegularPolygon()
        {
            this.cachedPoints = new List<Point>();
            this.grade = "";

        }

        public void UpdateCachedGeometry()
        {
            // Cleared first, so the list ends up with exactly count or 2 * count points for the
            // current settings.
            this.cachedPoints.Clear();

            // Clamps the vertex count to 3..100: PointCount 0 gives a triangle, and 250 gives 100
            // points.
            int count = Math.Max(3, Math.Min(100, this.pointCount));

            // Angle between neighbouring outer vertices; five points give 72 degrees.
            double degreeGap = 360.0 / count;


            // Clamped to 0..1; a value of 1 or more takes the plain polygon branch with no inner
            // vertices.
            double radius = Math.Max(0, Math.Min(1, this.innerRadius));

            if (radius < 1)
            {
                // cos(pi/count) is the ratio of apothem to circumradius for a regular count-gon.
                // For count 5 it is about 0.809, so InnerRadius 0.5 becomes about 0.405.
                double multiplier1 = Math.Cos(Math.PI / count);
                double newRadius = radius * multiplier1;


                // Inner vertices sit halfway between neighbouring outer ones, at 36 degrees for
                // five points.
                double degreeOffset = degreeGap / 2;



                Rect bounds1 = Rect.Resize(this.LogicalBounds, newRadius, newRadius);


                // Even indices hold outer vertices at degree and odd indices hold inner vertices
                // at degree plus the offset, so the points alternate around the outline; five
                // points yield ten entries.
                for (int i = 0; i < count; i++)
                {
                    double degree = degreeGap * i;

                    if (i * 2 >= this.cachedPoints.Count)
                    {
                        this.cachedPoints.Add(GetArcPoint(degree, this.LogicalBounds));
                    }
                    else
                    {
                        this.cachedPoints[i * 2] = GetArcPoint(degree, this.LogicalBounds);
                    }

                    if (i * 2 + 1 >= this.cachedPoints.Count)
                    {
                        this.cachedPoints.Add(GetArcPoint(degree + degreeOffset, bounds1));
                    }
                    else
                    {
                        this.cachedPoints[i * 2 + 1] = GetArcPoint(degree + degreeOffset, bounds1);
                    }
                }
            }
            else
            {

                // With no inner ring, each entry is one outer vertex.
                for (int i = 0; i < count; i++)
                {
                    double degree = degreeGap * i;
                    if (i >= this.cachedPoints.Count)
                    {
                        this.cachedPoints.Add(GetArcPoint(degree, this.LogicalBounds));
                    }
                    else
                    {
                        this.cachedPoints[i] = GetArcPoint(degree, this.LogicalBounds);
                    }
                }
            }
        }


        /// <summary>
        /// Angle 0 maps to the top middle of bound and 90 to the right middle; with y growing
        /// downward, rising angles run clockwise.
        /// </summary>
        Point GetArcPoint(double degree, Rect bound)
        {
            double radian = degree * Math.PI / 180;

            // Point on the circle inscribed in the unit square: 0 degrees gives (0.5, 0), 90 gives
            // (1, 0.5) and 180 gives (0.5, 1).
            Point basePoint = new Point(0.5 + 0.5 * Math.Sin(radian), 0.5 - 0.5 * Math.Cos(radian));

            // Scales the unit point into bound, then shifts both coordinates by a fixed 3 units.
            return new Point(3 + bound._x + basePoint._x * bound._width, 3 + bound._y + basePoint._y * bound._height);
        }

    }
}
