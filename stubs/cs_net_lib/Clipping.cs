// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: the
// polygon clipping that PolygonOperation, Union2D and the plane cut of Intersect hand on to Clipper2.
using System;
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;
using Tekla.Structures.Geometry3d;

namespace cs_net_lib
{
    /// <summary>
    /// Boolean operations of Clipper2 on loops of points, done in two coordinates that a projection
    /// takes from each point. A vertex of a result that lies within the clipping precision of an
    /// input vertex is a copy of that input point, so it keeps its exact coordinates (callers match
    /// points with exact equality); any other vertex is made by the function given to Regions.
    /// Vertices on a straight line between their neighbours are left out. The input points are
    /// not changed.
    /// </summary>
    internal sealed class Clipping
    {
        /// <summary>
        /// Decimal places that Clipper2 keeps.
        /// </summary>
        private const int Precision = 6;

        /// <summary>
        /// How near an input vertex a result vertex must be to take its coordinates, and how far off
        /// the line of its neighbours a vertex must be to stay.
        /// </summary>
        private const double SnapDistance = 1e-5;

        private readonly Func<Point, PointD> project;
        private readonly List<PointD> keys = new List<PointD>();
        private readonly List<Point> vertices = new List<Point>();

        internal Clipping(Func<Point, PointD> project)
        {
            this.project = project;
        }

        /// <summary>
        /// The loops as Clipper2 paths; their points are kept as the vertices that results snap to.
        /// </summary>
        internal PathsD ToPaths(IEnumerable<IEnumerable<Point>> loops)
        {
            PathsD paths = new PathsD();
            foreach (IEnumerable<Point> loop in loops)
            {
                PathD path = new PathD();
                foreach (Point point in loop)
                {
                    PointD key = project(point);
                    path.Add(key);
                    keys.Add(key);
                    vertices.Add(point);
                }
                paths.Add(path);
            }
            return paths;
        }

        internal static PathsD Run(ClipType type, FillRule fillRule, PathsD subject, PathsD clip)
        {
            PathsD solution = new PathsD();
            NewClipper(subject, clip).Execute(type, fillRule, solution);
            return solution;
        }

        private static ClipperD NewClipper(PathsD subject, PathsD clip)
        {
            ClipperD clipper = new ClipperD(Precision);
            clipper.AddSubject(subject);
            clipper.AddClip(clip);
            return clipper;
        }

        internal static double Area(PathsD paths)
        {
            return Math.Abs(Clipper.Area(paths));
        }

        /// <summary>
        /// The regions of the result: each is a list of loops, loop 0 its outline and the rest its
        /// holes. An island inside a hole is a region of its own.
        /// </summary>
        internal List<List<List<Point>>> Regions(ClipType type, FillRule fillRule, PathsD subject, PathsD clip, Func<PointD, Point> makePoint)
        {
            PolyTreeD tree = new PolyTreeD();
            NewClipper(subject, clip).Execute(type, fillRule, tree);
            List<List<List<Point>>> regions = new List<List<List<Point>>>();
            foreach (PolyPathD outline in tree)
            {
                AddRegion(outline, regions, makePoint);
            }
            return regions;
        }

        private void AddRegion(PolyPathD outline, List<List<List<Point>>> regions, Func<PointD, Point> makePoint)
        {
            List<List<Point>> loops = new List<List<Point>> { ToLoop(outline.Polygon, makePoint) };
            regions.Add(loops);
            foreach (PolyPathD hole in outline)
            {
                loops.Add(ToLoop(hole.Polygon, makePoint));
                foreach (PolyPathD island in hole)
                {
                    AddRegion(island, regions, makePoint);
                }
            }
        }

        private List<Point> ToLoop(PathD path, Func<PointD, Point> makePoint)
        {
            List<PointD> loop = path.ToList();
            for (int i = 0; i < loop.Count && loop.Count > 3; i++)
            {
                PointD previous = loop[(i + loop.Count - 1) % loop.Count];
                PointD next = loop[(i + 1) % loop.Count];
                if (DistanceToLine(loop[i], previous, next) <= SnapDistance)
                {
                    loop.RemoveAt(i);
                    i = -1;
                }
            }
            return loop.Select(key => Snap(key, makePoint)).ToList();
        }

        private Point Snap(PointD key, Func<PointD, Point> makePoint)
        {
            int nearest = -1;
            double nearestDistance = SnapDistance;
            for (int i = 0; i < keys.Count; i++)
            {
                double distance = Math.Max(Math.Abs(keys[i].x - key.x), Math.Abs(keys[i].y - key.y));
                if (distance <= nearestDistance)
                {
                    nearest = i;
                    nearestDistance = distance;
                }
            }
            return nearest < 0 ? makePoint(key) : new Point(vertices[nearest]);
        }

        private static double DistanceToLine(PointD point, PointD start, PointD end)
        {
            double dx = end.x - start.x;
            double dy = end.y - start.y;
            double length = Math.Sqrt(dx * dx + dy * dy);
            if (length == 0.0)
            {
                return Math.Sqrt((point.x - start.x) * (point.x - start.x) + (point.y - start.y) * (point.y - start.y));
            }
            return Math.Abs((point.x - start.x) * dy - (point.y - start.y) * dx) / length;
        }
    }
}
