// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: the
// faces of a part, the cut of those faces with a plane, and the meeting points of two segments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Clipper2Lib;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    public static class Intersect
    {
        /// <summary>
        /// Distances below this count as zero, and points closer than this are one point.
        /// </summary>
        private const double Tolerance = 1e-6;

        /// <summary>
        /// Two cuts that differ by less than this area are the same.
        /// </summary>
        private const double AreaTolerance = 1e-3;

        /// <summary>
        /// The points of each face of the part's solid, in the current work plane: one list per
        /// loop, so a face with an opening gives its outer loop and the opening's loop as separate
        /// lists. The points are copies.
        /// </summary>
        public static List<List<Point>> GetPartFacesPoints(Part part, Solid.SolidCreationTypeEnum type)
        {
            List<List<Point>> result = new List<List<Point>>();
            foreach (Face face in part.GetSolid().Faces)
            {
                foreach (List<Point> loop in face.Loops)
                {
                    result.Add(loop.Select(point => new Point(point)).ToList());
                }
            }
            return result;
        }

        /// <summary>
        /// The points where the two segments meet in X/Y (Z is ignored for the test and taken from
        /// the first segment): one point where they cross, both ends of the overlap where they are
        /// collinear. A point at (or within the tolerance of) a segment end is a copy of that end.
        /// With excludeEndPoints, points at the ends of either segment are left out. The points are
        /// added to points; true when there is one.
        /// </summary>
        public static bool IntersectLineSegmentToLineSegment2D(LineSegment first, LineSegment second, ref List<Point> points, bool excludeEndPoints)
        {
            if (points == null)
            {
                points = new List<Point>();
            }
            Point[] ends = { first.Point1, first.Point2, second.Point1, second.Point2 };
            List<Point> found = new List<Point>();
            double rx = first.Point2.X - first.Point1.X;
            double ry = first.Point2.Y - first.Point1.Y;
            double sx = second.Point2.X - second.Point1.X;
            double sy = second.Point2.Y - second.Point1.Y;
            double firstLength = Math.Sqrt(rx * rx + ry * ry);
            double secondLength = Math.Sqrt(sx * sx + sy * sy);
            double denominator = rx * sy - ry * sx;
            if (Math.Abs(denominator) > 1e-12 * firstLength * secondLength)
            {
                double qx = second.Point1.X - first.Point1.X;
                double qy = second.Point1.Y - first.Point1.Y;
                double t = (qx * sy - qy * sx) / denominator;
                double u = (qx * ry - qy * rx) / denominator;
                if (t * firstLength >= -Tolerance && (t - 1.0) * firstLength <= Tolerance && u * secondLength >= -Tolerance && (u - 1.0) * secondLength <= Tolerance)
                {
                    Point point = new Point(first.Point1.X + t * rx, first.Point1.Y + t * ry, first.Point1.Z + t * (first.Point2.Z - first.Point1.Z));
                    Point end = ends.FirstOrDefault(candidate => Distance2D(candidate, point) <= Tolerance);
                    found.Add(end == null ? point : new Point(end));
                }
            }
            else
            {
                // Parallel (or a segment of no length): where they overlap, the overlap's ends are
                // the segment ends that lie on the other segment.
                for (int i = 0; i < ends.Length; i++)
                {
                    LineSegment other = i < 2 ? second : first;
                    if (Geo.DistanceToSegment2D(other.Point1, other.Point2, ends[i]) <= Tolerance && !found.Any(point => Distance2D(point, ends[i]) <= Tolerance))
                    {
                        found.Add(new Point(ends[i]));
                    }
                }
            }
            if (excludeEndPoints)
            {
                found.RemoveAll(point => ends.Any(end => Distance2D(end, point) <= Tolerance));
            }
            points.AddRange(found);
            return found.Count > 0;
        }

        private static double Distance2D(Point first, Point second)
        {
            double x = first.X - second.X;
            double y = first.Y - second.Y;
            return Math.Sqrt(x * x + y * y);
        }

        /// <summary>
        /// Cuts the face polygons of a solid with a plane.
        /// </summary>
        public class PlaneSolidIntersect
        {
            /// <summary>
            /// The faces come in the current work plane, so the cut needs nothing of the model.
            /// </summary>
            public PlaneSolidIntersect(Model model)
            {
            }

            /// <summary>
            /// Cuts the face polygons (the loops of a closed solid, openings as loops of their own)
            /// with the plane through the three points. Gives an ArrayList of regions, each an
            /// ArrayList of loops, loop 0 the region's outline and the rest its holes, each loop an
            /// ArrayList of Points in the faces' coordinates, lying in the plane, with no closing
            /// repeat of the first point. A plane through a face or an edge gives the outline of
            /// the solid there: the cut is the union of the cuts with the plane moved a vanishing
            /// distance to either side. Face corners on the plane keep their coordinates exactly, and
            /// so do the points where vertical edges cross it in X and Y. None of the arguments is
            /// changed.
            /// </summary>
            public ArrayList PlaneIntersectPolygonsWithHoles(List<List<Point>> faces, Point origin, Point xPoint, Point yPoint)
            {
                ArrayList result = new ArrayList();
                Vector normal = PlaneNormal(origin, xPoint, yPoint);
                if (normal == null)
                {
                    return result;
                }
                // The cut is worked in the two coordinates that the plane's normal leaves most
                // room to; the dropped one follows from the plane for points that are new.
                double[] normalAxes = { normal.X, normal.Y, normal.Z };
                int drop = Math.Abs(normal.Z) >= Math.Abs(normal.X) && Math.Abs(normal.Z) >= Math.Abs(normal.Y) ? 2 : Math.Abs(normal.Y) >= Math.Abs(normal.X) ? 1 : 0;
                int first = (drop + 1) % 3;
                int second = (drop + 2) % 3;
                Clipping clipping = new Clipping(point => new PointD(Coordinate(point, first), Coordinate(point, second)));
                PathsD below = Clipping.Run(ClipType.Union, FillRule.EvenOdd, clipping.ToPaths(CutLoops(faces, origin, normal, 1)), new PathsD());
                PathsD above = Clipping.Run(ClipType.Union, FillRule.EvenOdd, clipping.ToPaths(CutLoops(faces, origin, normal, -1)), new PathsD());
                // Where one side's cut holds the other's, that one is taken alone: Clipper2 can
                // leave pieces of no width where it unites coincident edges.
                PathsD subject = below;
                PathsD clip = above;
                if (Clipping.Area(Clipping.Run(ClipType.Difference, FillRule.NonZero, above, below)) < AreaTolerance)
                {
                    clip = new PathsD();
                }
                else if (Clipping.Area(Clipping.Run(ClipType.Difference, FillRule.NonZero, below, above)) < AreaTolerance)
                {
                    subject = above;
                    clip = new PathsD();
                }
                Func<PointD, Point> makePoint = key =>
                {
                    double[] values = new double[3];
                    values[first] = key.x;
                    values[second] = key.y;
                    values[drop] = Coordinate(origin, drop) - (normalAxes[first] * (key.x - Coordinate(origin, first)) + normalAxes[second] * (key.y - Coordinate(origin, second))) / normalAxes[drop];
                    return new Point(values[0], values[1], values[2]);
                };
                foreach (List<List<Point>> region in clipping.Regions(ClipType.Union, FillRule.NonZero, subject, clip, makePoint))
                {
                    ArrayList loops = new ArrayList();
                    foreach (List<Point> loop in region)
                    {
                        loops.Add(new ArrayList(loop));
                    }
                    result.Add(loops);
                }
                return result;
            }

            /// <summary>
            /// The unit normal of the plane through the three points. Three points on one line
            /// (the program's points at one height can be) give the plane through that line that
            /// is nearest to level; null when that is not one plane either.
            /// </summary>
            private static Vector PlaneNormal(Point origin, Point xPoint, Point yPoint)
            {
                Vector toX = new Vector(xPoint - origin);
                Vector toY = new Vector(yPoint - origin);
                Vector normal = toX.Cross(toY);
                if (normal.GetLength() > 1e-9 * toX.GetLength() * toY.GetLength())
                {
                    normal.Normalize();
                    return normal;
                }
                Vector line = new[] { toX, toY, new Vector(yPoint - xPoint) }.OrderByDescending(vector => vector.GetLength()).First();
                normal = line.Cross(new Vector(0, 0, 1).Cross(line));
                return normal.GetLength() > 1e-9 * line.GetLength() * line.GetLength() && normal.Normalize() > 0.0 ? normal : null;
            }

            /// <summary>
            /// The closed loops of the cut with the plane moved a vanishing distance: down for
            /// side 1 (points on the plane count as above it), up for side -1 (they count as
            /// below). Each face loop gives the intervals of the cut line that lie inside it; the
            /// intervals are chained into loops by their ends. Overlapping intervals (an opening's
            /// loop over its face's outer loop) cancel when the loops are filled even-odd.
            /// </summary>
            private static List<List<Point>> CutLoops(List<List<Point>> faces, Point origin, Vector normal, int side)
            {
                List<Point[]> segments = new List<Point[]>();
                foreach (List<Point> face in faces)
                {
                    double[] distances = face.Select(point => SignedDistance(point, origin, normal)).ToArray();
                    List<Point> crossings = new List<Point>();
                    for (int i = 0; i < face.Count; i++)
                    {
                        int next = (i + 1) % face.Count;
                        if (Side(distances[i], side) != Side(distances[next], side))
                        {
                            crossings.Add(Crossing(face[i], face[next], distances[i], distances[next]));
                        }
                    }
                    if (crossings.Count < 2)
                    {
                        continue;
                    }
                    // The crossings lie on one line: sorted along it, they pair into the intervals
                    // inside the loop.
                    Point start = crossings[0];
                    Point far = crossings.OrderByDescending(point => Distance(point, start)).First();
                    Vector direction = new Vector(far - start);
                    List<Point> sorted = crossings.OrderBy(point => new Vector(point - start).Dot(direction)).ToList();
                    for (int i = 0; i + 1 < sorted.Count; i += 2)
                    {
                        if (Distance(sorted[i], sorted[i + 1]) > Tolerance)
                        {
                            segments.Add(new[] { sorted[i], sorted[i + 1] });
                        }
                    }
                }
                return Chain(segments);
            }

            /// <summary>
            /// Chains the segments into closed loops by matching their ends. Chains that do not
            /// close and loops of fewer than three points are left out.
            /// </summary>
            private static List<List<Point>> Chain(List<Point[]> segments)
            {
                List<List<Point>> loops = new List<List<Point>>();
                bool[] used = new bool[segments.Count];
                for (int i = 0; i < segments.Count; i++)
                {
                    if (used[i])
                    {
                        continue;
                    }
                    used[i] = true;
                    List<Point> loop = new List<Point> { segments[i][0] };
                    Point current = segments[i][1];
                    while (loop != null && Distance(current, loop[0]) > Tolerance)
                    {
                        loop.Add(current);
                        int next = -1;
                        for (int j = 0; j < segments.Count && next < 0; j++)
                        {
                            if (!used[j] && (Distance(segments[j][0], current) <= Tolerance || Distance(segments[j][1], current) <= Tolerance))
                            {
                                next = j;
                            }
                        }
                        if (next < 0)
                        {
                            loop = null;
                            break;
                        }
                        used[next] = true;
                        current = Distance(segments[next][0], current) <= Tolerance ? segments[next][1] : segments[next][0];
                    }
                    if (loop != null && loop.Count > 2)
                    {
                        loops.Add(loop);
                    }
                }
                return loops;
            }

            /// <summary>
            /// Where the edge from first to second meets the plane. An end on the plane is the
            /// crossing itself. Otherwise the edge is taken in one fixed order of its ends, so the
            /// two faces that share it give the very same point, and a coordinate in which the
            /// edge does not change is kept exactly.
            /// </summary>
            private static Point Crossing(Point first, Point second, double firstDistance, double secondDistance)
            {
                if (firstDistance == 0.0)
                {
                    return first;
                }
                if (secondDistance == 0.0)
                {
                    return second;
                }
                if (first.X > second.X || (first.X == second.X && (first.Y > second.Y || (first.Y == second.Y && first.Z > second.Z))))
                {
                    return Crossing(second, first, secondDistance, firstDistance);
                }
                double t = firstDistance / (firstDistance - secondDistance);
                return new Point(Between(first.X, second.X, t), Between(first.Y, second.Y, t), Between(first.Z, second.Z, t));
            }

            private static double Between(double first, double second, double t)
            {
                return first == second ? first : first + (second - first) * t;
            }

            private static int Side(double distance, int side)
            {
                return distance > 0.0 ? 1 : distance < 0.0 ? -1 : side;
            }

            private static double SignedDistance(Point point, Point origin, Vector normal)
            {
                double distance = new Vector(point - origin).Dot(normal);
                return Math.Abs(distance) < Tolerance ? 0.0 : distance;
            }

            private static double Distance(Point first, Point second)
            {
                return Tekla.Structures.Geometry3d.Distance.PointToPoint(first, second);
            }

            private static double Coordinate(Point point, int axis)
            {
                return axis == 0 ? point.X : axis == 1 ? point.Y : point.Z;
            }
        }
    }
}
