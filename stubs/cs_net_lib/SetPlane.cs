// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: sets the
// model's work plane for a while and carries registered polygons into it and back.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace cs_net_lib
{
    /// <summary>
    /// Begin sets the model's work plane and End restores the one that was current at Begin, so
    /// several instances nest. The points of the registered polygons follow the plane: Begin
    /// rewrites them in place (the very Point objects, whose references callers hold) into the new
    /// plane's coordinates, and End rewrites them back, those added after Begin too (they are taken
    /// to be in the Begin plane). Registrations outlive End. A point that was not changed between
    /// Begin and End gets its exact coordinates from before Begin back.
    /// </summary>
    public class SetPlane
    {
        private readonly Model model;
        private readonly List<Polygon> polygons = new List<Polygon>();
        private readonly Dictionary<Point, double[]> movedPoints = new Dictionary<Point, double[]>(new SamePoint());
        private TransformationPlane savedPlane;
        private TransformationPlane activePlane;

        public SetPlane(Model model)
        {
            this.model = model;
        }

        public void Add(Polygon[] polygons)
        {
            foreach (Polygon polygon in polygons)
            {
                if (polygon != null)
                {
                    this.polygons.Add(polygon);
                }
            }
        }

        /// <summary>
        /// Keeps the current work plane, to be restored by End.
        /// </summary>
        public void Begin()
        {
            Start(null);
        }

        /// <summary>
        /// Sets the work plane to the system, which is given in global coordinates.
        /// </summary>
        public void Begin(CoordinateSystem system)
        {
            Start(new TransformationPlane(system));
        }

        /// <summary>
        /// Sets the work plane to the plane through origin spanned by the two axes, all given in the
        /// current work plane. The axes need be neither unit nor square: X runs along axisX, Z along
        /// axisX x axisY and Y along Z x X.
        /// </summary>
        public void Begin(Point origin, Vector axisX, Vector axisY)
        {
            End();
            Matrix toGlobal = model.GetWorkPlaneHandler().GetCurrentTransformationPlane().TransformationMatrixToGlobal;
            Point globalOrigin = toGlobal.Transform(origin);
            Vector x = new Vector(toGlobal.Transform(axisX) - toGlobal.Transform(new Point()));
            Vector z = x.Cross(new Vector(toGlobal.Transform(axisY) - toGlobal.Transform(new Point())));
            if (x.Normalize() == 0.0 || z.Normalize() == 0.0)
            {
                throw new ArgumentException("The axes span no plane.");
            }
            Start(new TransformationPlane(new CoordinateSystem(globalOrigin, x, z.Cross(x))));
        }

        /// <summary>
        /// Rewrites the registered points back into the plane that was current at Begin and
        /// restores that plane. Does nothing without a Begin.
        /// </summary>
        public void End()
        {
            if (savedPlane == null)
            {
                return;
            }
            foreach (Point point in RegisteredPoints())
            {
                double[] kept;
                if (movedPoints.TryGetValue(point, out kept) && point.X == kept[3] && point.Y == kept[4] && point.Z == kept[5])
                {
                    point.X = kept[0];
                    point.Y = kept[1];
                    point.Z = kept[2];
                }
                else if (activePlane != savedPlane)
                {
                    Move(point, activePlane, savedPlane);
                }
            }
            model.GetWorkPlaneHandler().SetCurrentTransformationPlane(savedPlane);
            movedPoints.Clear();
            savedPlane = null;
            activePlane = null;
        }

        /// <summary>
        /// Begins with the plane, or keeps the current one when it is null. A Begin without an End
        /// ends first.
        /// </summary>
        private void Start(TransformationPlane plane)
        {
            End();
            WorkPlaneHandler handler = model.GetWorkPlaneHandler();
            savedPlane = handler.GetCurrentTransformationPlane();
            activePlane = plane ?? savedPlane;
            if (activePlane != savedPlane)
            {
                foreach (Point point in RegisteredPoints())
                {
                    double[] kept = { point.X, point.Y, point.Z, 0, 0, 0 };
                    Move(point, savedPlane, activePlane);
                    kept[3] = point.X;
                    kept[4] = point.Y;
                    kept[5] = point.Z;
                    movedPoints.Add(point, kept);
                }
                handler.SetCurrentTransformationPlane(activePlane);
            }
        }

        /// <summary>
        /// Each registered Point object once, even when several polygons hold it.
        /// </summary>
        private List<Point> RegisteredPoints()
        {
            HashSet<Point> seen = new HashSet<Point>(new SamePoint());
            List<Point> points = new List<Point>();
            foreach (Polygon polygon in polygons)
            {
                foreach (object item in polygon.Points)
                {
                    Point point = item as Point;
                    if (point != null && seen.Add(point))
                    {
                        points.Add(point);
                    }
                }
            }
            return points;
        }

        private static void Move(Point point, TransformationPlane from, TransformationPlane to)
        {
            Point moved = to.TransformationMatrixToLocal.Transform(from.TransformationMatrixToGlobal.Transform(point));
            point.X = moved.X;
            point.Y = moved.Y;
            point.Z = moved.Z;
        }

        /// <summary>
        /// Points are told apart by reference here, not by their coordinates.
        /// </summary>
        private sealed class SamePoint : IEqualityComparer<Point>
        {
            public bool Equals(Point first, Point second)
            {
                return ReferenceEquals(first, second);
            }

            public int GetHashCode(Point point)
            {
                return RuntimeHelpers.GetHashCode(point);
            }
        }
    }
}
