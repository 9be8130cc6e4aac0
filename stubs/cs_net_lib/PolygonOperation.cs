// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: boolean
// operations on flat polygons, handed on to Clipper2.
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    /// <summary>
    /// Boolean operations on two polygons in X/Y. Vertices of a result that are (within the
    /// clipping precision) vertices of an input keep that input vertex's exact coordinates; new
    /// vertices get their Z from the inputs, which are taken to be flat. The inputs stay unchanged.
    /// </summary>
    public class PolygonOperation
    {
        public enum PolygonOperationsEnum
        {
            UNION,
            DIFFERENCE
        }

        /// <summary>
        /// One piece of a result: its outline.
        /// </summary>
        public class PolygonWithHoles
        {
            public Polygon contourPolygon;
        }

        /// <summary>
        /// The pieces of first UNION or DIFFERENCE (first less second) second.
        /// </summary>
        public List<PolygonWithHoles> PolygonOperations(Polygon first, Polygon second, PolygonOperationsEnum operation)
        {
            return Operate(first.Points.OfType<Point>().ToList(), second.Points.OfType<Point>().ToList(), operation);
        }

        internal static List<PolygonWithHoles> Operate(List<Point> first, List<Point> second, PolygonOperationsEnum operation)
        {
            Point flat = first.Concat(second).FirstOrDefault();
            double z = flat == null ? 0.0 : flat.Z;
            Clipping clipping = new Clipping(point => new PointD(point.X, point.Y));
            PathsD subject = clipping.ToPaths(new[] { first });
            PathsD clip = clipping.ToPaths(new[] { second });
            ClipType type = operation == PolygonOperationsEnum.UNION ? ClipType.Union : ClipType.Difference;
            List<PolygonWithHoles> result = new List<PolygonWithHoles>();
            foreach (List<List<Point>> region in clipping.Regions(type, FillRule.NonZero, subject, clip, key => new Point(key.x, key.y, z)))
            {
                Polygon contour = new Polygon();
                contour.Points.AddRange(region[0]);
                result.Add(new PolygonWithHoles { contourPolygon = contour });
            }
            return result;
        }
    }
}
