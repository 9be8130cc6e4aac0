// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: the
// extension methods that the program uses on point lists.
using System.Collections;
using System.Collections.Generic;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib.Extensions
{
    public static class PolygonExtensions
    {
        /// <summary>
        /// The union of the two polygons in X/Y, by the rules of PolygonOperation.
        /// </summary>
        public static List<PolygonOperation.PolygonWithHoles> Union2D(this List<Point> first, List<Point> second)
        {
            return PolygonOperation.Operate(first, second, PolygonOperation.PolygonOperationsEnum.UNION);
        }

        /// <summary>
        /// A new polygon whose own list holds the same points.
        /// </summary>
        public static Polygon ToPolygon(this ArrayList points)
        {
            Polygon polygon = new Polygon();
            polygon.Points.AddRange(points);
            return polygon;
        }
    }
}
