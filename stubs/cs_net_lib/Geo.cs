// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: tests
// on points, segments and polygons.
using System;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    /// <summary>
    /// Point tests with the tolerance of Compare (0.001). The 2D tests use X and Y only.
    /// </summary>
    public static class Geo
    {
        private const double Tolerance = 0.001;

        /// <summary>
        /// Equal within the tolerance in each of the three coordinates.
        /// </summary>
        public static bool CompareTwoPoints3D(Point first, Point second)
        {
            return Compare.EQ(first.X, second.X) && Compare.EQ(first.Y, second.Y) && Compare.EQ(first.Z, second.Z);
        }

        /// <summary>
        /// Strictly inside by the even-odd rule: a point on an edge (within the tolerance) is not
        /// inside.
        /// </summary>
        public static bool IsPointInsidePolygon2D(List<Point> polygon, Point point)
        {
            bool inside = false;
            for (int i = 0, previous = polygon.Count - 1; i < polygon.Count; previous = i++)
            {
                Point start = polygon[previous];
                Point end = polygon[i];
                if (DistanceToSegment2D(start, end, point) <= Tolerance)
                {
                    return false;
                }
                if ((start.Y > point.Y) != (end.Y > point.Y) && point.X < start.X + (point.Y - start.Y) * (end.X - start.X) / (end.Y - start.Y))
                {
                    inside = !inside;
                }
            }
            return inside;
        }

        /// <summary>
        /// On the segment within the tolerance, its ends included.
        /// </summary>
        public static bool IsPointInLineSegment2D(Point start, Point end, Point point)
        {
            return DistanceToSegment2D(start, end, point) <= Tolerance;
        }

        /// <summary>
        /// The polygon's points as a list: the same Point objects, not copies.
        /// </summary>
        public static List<Point> ConvertPolygon(Polygon polygon)
        {
            return polygon.Points.OfType<Point>().ToList();
        }

        internal static double DistanceToSegment2D(Point start, Point end, Point point)
        {
            double dx = end.X - start.X;
            double dy = end.Y - start.Y;
            double squared = dx * dx + dy * dy;
            double t = squared == 0.0 ? 0.0 : Math.Max(0.0, Math.Min(1.0, ((point.X - start.X) * dx + (point.Y - start.Y) * dy) / squared));
            double x = start.X + t * dx - point.X;
            double y = start.Y + t * dy - point.Y;
            return Math.Sqrt(x * x + y * y);
        }
    }
}
