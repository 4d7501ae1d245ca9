using System;

namespace Pelratia.Base.Spatial
{
    /// <summary>
    /// Provides polygon validation functions.
    /// </summary>
    public class PolygonValidator
    {
        /// <summary>
        /// Validates whether a polygon is predominantly clockwise or counter-clockwise.
        /// </summary>
        /// <param name="source">Sequence of polygon coordinates to be tested.</param>
        /// <returns>A <c>bool</c> indicating whether the polygon connecting the sequence points is clockwise.</returns>
        /// <seealso cref="http://stackoverflow.com/questions/1165647/how-to-determine-if-a-list-of-polygon-points-are-in-clockwise-order"/>
        public static bool ValidateRotationDirection(GeoPointCollection source)
        {
            // A single point or an empty collection has no direction and is reported as false.
            if (source.Count < 2)
                return false;

            // could be any point, but it needs to be on the edge
            // lowest long coordinate is a good bet
            var selectedPoint = 0;
            // These start values are the largest valid latitude and longitude, so the first real
            // point replaces them.
            var bestLat = 90d;
            var bestLong = 180d;
            for (var scan = 0 ; scan < source.Count ; scan++)
            {
                if (source[scan].Long < bestLong)
                {
                    bestLat = source[scan].Lat;
                    bestLong = source[scan].Long;
                    selectedPoint = scan;
                    continue;
                }
                // When longitudes tie, the lower latitude wins, so the chosen point is an extreme
                // corner of the outline.
                if ((source[scan].Long == bestLong) && (source[scan].Lat < bestLat))
                {
                    bestLat = source[scan].Lat;
                    bestLong = source[scan].Long;
                    selectedPoint = scan;
                }
            }

            // there is going to be a next point!
            double nextLat, nextLong;
            // The polygon is treated as closed, so the point after the last one wraps round to the
            // first.
            if (selectedPoint == source.Count - 1)
            {
                nextLat = source[0].Lat;
                nextLong = source[0].Long;
            }
            else
            {
                nextLat = source[selectedPoint + 1].Lat;
                nextLong = source[selectedPoint + 1].Long;
            }

            // Atan2 takes longitude as y and latitude as x here, giving the outgoing edge bearing
            // in degrees from -180 to 180.
            var angle = Math.Atan2((nextLong - bestLong), (nextLat - bestLat)) * 180 / Math.PI;

            // there is going to be a prior point!
            double priorLat, priorLong;
            // The point before the first one wraps round to the last.
            if (selectedPoint == 0)
            {
                priorLat = source[source.Count - 1].Lat;
                priorLong = source[source.Count - 1].Long;
            }
            else
            {
                priorLat = source[selectedPoint - 1].Lat;
                priorLong = source[selectedPoint - 1].Long;
            }

            var angleOther = Math.Atan2((priorLong - bestLong), (priorLat - bestLat)) * 180 / Math.PI;

            // The result depends only on the order of the two edge angles at the extreme point. An
            // outgoing angle below the incoming one counts as not clockwise.
            if (angle < angleOther)
                return false;

            return true;
        }

        /// <summary>
        /// Checks that to ensure that the line segments connecting a sequence of points do not intersect.
        /// </summary>
        /// <param name="source">Sequence of polygon coordinates to be tested.</param>
        /// <returns><c>bool</c> indicating whether the line segments connecting the sequence points are valid.</returns>
        public static bool IsValidPolygon(GeoPointCollection source)
        {
            var intersect = false;
            // This compares the edge starting at scan1 with every edge starting at scan2. The
            // closing edge from the last point back to the first is never tested.
            for (var scan1 = 0; scan1 < source.Count - 2; scan1++)
            {
                for (var scan2 = 1; scan2 < source.Count - 1; scan2++)
                {
                    // When an edge is compared with itself or a neighbour, the shared-vertex rule
                    // in LineSegmentIntersection returns false, so those pairs never count as
                    // crossings.
                    intersect = LineSegmentIntersection(source[scan1].Lat, source[scan1].Long,
                                                        source[scan1+1].Lat, source[scan1+1].Long,
                                                        source[scan2].Lat, source[scan2].Long,
                                                        source[scan2+1].Lat, source[scan2+1].Long);
                    if (intersect)
                        break;
                }
                if (intersect)
                    break;
            }


            return !intersect;
        }

        /// <summary>
        /// Determines whether two specified line segments intersect at some point.
        /// </summary>
        /// <param name="Ax">Start point X value of first line segment.</param>
        /// <param name="Ay">Start point Y value of first line segment.</param>
        /// <param name="Bx">End point X value of first line segment.</param>
        /// <param name="By">End point Y value of first line segment.</param>
        /// <param name="Cx">Start point X value of second line segment.</param>
        /// <param name="Cy">Start point Y value of second line segment.</param>
        /// <param name="Dx">End point X value of second line segment.</param>
        /// <param name="Dy">End point Y value of second line segment.</param>
        /// <returns>A <c>bool</c> indicating whether the specified line segments intersect at some point.</returns>
        private static bool LineSegmentIntersection(double Ax, double Ay, double Bx, double By, double Cx, double Cy, double Dx, double Dy)
        {
            double distAB, cosAlpha, sinAlpha, Ex, Fx;

            // if the two lines are the same line segments then they do not "cross" 
            // if lines have common and unique vertices then:
            //      either (Ax == Cx and Ay == Cy) or (Ax == Dx and Ay == Dy) or (Bx == Cx and By == Cy) or (Bx == Dx and By == Dy)
            //          both cannot be true, as that implies point is shared, versus unique
            //      either (Ax == Bx and Ay == By) or (Cx == Dx and Cy == Dy)
            //          both cannot be true as that implies a segment has 2 unique points when only 1 can exist

            if (Ax == Bx && Ay == By || Cx == Dx && Cy == Dy) return false;

            // Segments that share an endpoint are never treated as crossing, so adjacent polygon
            // edges pass.
            if (Ax == Cx && Ay == Cy || Bx == Cx && By == Cy || Ax == Dx && Ay == Dy || Bx == Dx && By == Dy)
            {
                return false; // Edges cannot intersect
            }

            // (1) Translate the system so that point A is on the origin.
            Bx -= Ax; By -= Ay;
            // After moving A to the origin, the A-B segment runs from (0,0) to (Bx,By).
            Cx -= Ax; Cy -= Ay;
            Dx -= Ax; Dy -= Ay;

            // Discover the length of segment A-B.
            distAB = Math.Sqrt(Bx * Bx + By * By);

            // (2) Rotate the system so that point B is on the positive X axis.
            cosAlpha = Bx / distAB;
            // The zero-length check above ensures distAB is not zero here, so these divisions are
            // defined.
            sinAlpha = By / distAB;
            Ex = Cx * cosAlpha + Cy * sinAlpha;
            // After rotating, A-B lies on the positive x axis from 0 to distAB, so a y value's
            // sign shows which side of A-B a point is on.
            Cy = Cy * cosAlpha - Cx * sinAlpha;
            Cx = Ex;
            Fx = Dx * cosAlpha + Dy * sinAlpha;
            Dy = Dy * cosAlpha - Dx * sinAlpha;
            Dx = Fx;

            // Fail if segment C-D doesn't cross line A-B.
            if (Cy < 0 && Dy < 0 || Cy >= 0 && Dy >= 0) return false;

            // (3) Discover the position of the intersection point along line A-B.
            Fx = Dx + (Cx - Dx) * Dy / (Dy - Cy);

            // Fail if segment C-D crosses line A-B outside of segment A-B.
            if (Fx < 0 || Fx > distAB) return false;

            // A touch where C or D lies exactly on the line counts only when the other end is
            // below it, because a y of 0 is grouped with positive values.
            return true;
        }


    }
}
