/*
 * Slices a Tekla Structures part's fitted solid with horizontal planes to get its plan outlines
 * and hole outlines flattened to Z = 0. It also supplies the geometry helpers used to place
 * chamfer and opening symbols on a drawing view. GetChamferPolygons drives the flow:
 * CollectSlicePolygons cuts the faces at each distinct integer Z level and cleans every loop.
 * Cleaning removes duplicate and collinear points, rotates the loop to start at its lower-left
 * corner and fixes its winding, so equal loops from different levels can be matched. Off-bounds
 * corners and box-derived holes are gathered inside SetPlane Begin/End blocks, with the polygons
 * added before Begin is called. The other methods find crossings with neighbouring parts, pick
 * label points and angles along a corner's bisector, and draw hatched drawing polygons or
 * temporary model outlines.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model.UI;
using cs_net_lib;
using cs_net_lib.Extensions;

namespace CS_Create_Chamfer_Symbols_DR075
{
    /// <summary>
    /// Stateless: every method works only on its arguments and on the model or drawing objects
    /// passed in.
    /// </summary>
    internal static class ChamferGeometry
    {
        /// <summary>
        /// Axis-aligned extents used by the bounds and corner helpers. Callers seed every field
        /// from one point of the set before calling ExpandBounds. Left at its default, every field
        /// is zero and the origin would count as inside the box. For Z only a minimum is kept.
        /// </summary>
        public struct PointBounds
        {
            public double MinX;
            public double MinY;
            public double MinZ;
            public double MaxX;
            public double MaxY;
        }

        /// <summary>
        /// Returns the outer contours of the part as seen from above, flattened to Z = 0. The out
        /// lists carry the corner points off the bounding box and the hole outlines. Parts with
        /// 500 or more fitted faces are skipped, so every list comes back empty and nothing is
        /// committed.
        /// </summary>
        public static List<List<Point>> GetChamferPolygons(Part part, Model model, Tekla.Structures.Drawing.View view, bool useWholePart, List<Constants.Chamfering> chamferings, out List<Point> offBoundsPoints, out List<List<Point>> holePolygons, out List<List<Point>> holeOffBoundsPoints)
        {
            List<Polygon> contours = new List<Polygon>();
            List<List<Point>> partPolygons = new List<List<Point>>();
            offBoundsPoints = new List<Point>();
            holeOffBoundsPoints = new List<List<Point>>();
            holePolygons = new List<List<Point>>();
            List<Polygon> holes = new List<Polygon>();
            // The part is selected before its faces are read; the result is one point list per
            // face of the fitted solid.
            part.Select();
            List<List<Point>> faces = Intersect.GetPartFacesPoints(part, Solid.SolidCreationTypeEnum.FITTED);
            // The test below is strict, so a part with exactly 500 faces is skipped as well.
            int maxFaceCount = 500;
            if (faces.Count < maxFaceCount)
            {
                // The slice returns holes only when the plane cut finds inner loops; when it finds
                // none, the branches below may build a hole from the bounding box instead.
                contours = CollectSlicePolygons(part, model, faces, view.RestrictionBox, useWholePart, out holes);
                SetPlane setPlane = new SetPlane(model);
                // Every Begin call below uses this solid minimum point, dropped to Z = 0, as the
                // plane origin.
                Point minPoint = part.GetSolid().MinimumPoint;
                Vector axisX = part.GetCoordinateSystem().AxisX;
                axisX.Normalize();
                Vector axisY = part.GetCoordinateSystem().AxisY;
                axisY.Normalize();
                Vector axisZ = Vector.Cross(axisX, axisY);
                axisZ.Normalize();
                bool addHolesToPlane = true;
                // Of the part's three local axes, the one with the largest absolute Z component is
                // dropped and the other two span the plane. Example: X = (0,0,1) and Y = (1,0,0)
                // give Z = (0,1,0); X has |Z| 1 against 0 for both others, so the plane uses
                // (1,0,0) and (0,1,0).
                if (Compare.GT(Math.Abs(axisX.Z), Math.Abs(axisY.Z)))
                {
                    if (Compare.GT(Math.Abs(axisX.Z), Math.Abs(axisZ.Z)))
                    {
                        axisX = axisY;
                        axisY = axisZ;
                    }
                }
                else if (Compare.GT(Math.Abs(axisY.Z), Math.Abs(axisZ.Z)))
                {
                    axisY = axisZ;
                }
                // Zeroing Z projects both axes onto the horizontal plane, the same plane the
                // contours were flattened to.
                axisX.Z = 0;
                axisY.Z = 0;

                // chamferings[0] holds the outer outline option and chamferings[2] below holds the
                // hole option, so a non-null list needs at least three entries. With a null list,
                // as GetNeighbourCrossingPoints passes, this branch and the numbered hole branch
                // are both skipped.
                if (contours.Count > 0 && chamferings != null && (chamferings[0].chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_OUTER_NUMBERED || chamferings[0].chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_ALL_OUTER))
                {
                    for (int i = 0; i < contours.Count; i++)
                    {
                        setPlane.Add(new Polygon[] { contours[i] });
                    }
                    // Begin is called only after every contour has been added; the bounds and
                    // off-bounds tests below run before End.
                    setPlane.Begin(new Point(minPoint.X, minPoint.Y, 0), axisX, axisY);
                    PointBounds bounds = new PointBounds();
                    // Bounds are seeded from the first point so that ExpandBounds starts from a
                    // real vertex rather than the zeroed default.
                    Point firstPoint = contours[0].Points[0] as Point;
                    bounds.MinX = firstPoint.X;
                    bounds.MinY = firstPoint.Y;
                    bounds.MinZ = firstPoint.Z;
                    bounds.MaxX = firstPoint.X;
                    bounds.MaxY = firstPoint.Y;
                    for (int i = 0; i < contours.Count; i++)
                    {
                        ExpandBounds(contours[i].Points, ref bounds);
                    }
                    for (int i = 0; i < contours.Count; i++)
                    {
                        // Only corners off the bounding-box edges are kept here. Corners that lie
                        // on the box are taken to be ordinary rectangle corners.
                        offBoundsPoints.AddRange(GetPointsOffBounds(contours[i], bounds));
                        // Off-bounds points are collected from every contour, but only contours with
                        // at least three points become polygons.
                        if (contours[i].Points.Count > 2)
                        {
                            partPolygons.Add(GeometryHelpers.GetPolygonPoints(contours[i]));
                        }
                    }
                    // When several separate contours come back and the slice found no inner loops,
                    // the space between them is treated as one hole: the box minus every contour.
                    if (contours.Count > 1 && holes.Count == 0)
                    {
                        holes = SubtractPolygonsFromBounds(bounds, contours);
                        for (int i = 0; i < holes.Count; i++)
                        {
                            setPlane.Add(new Polygon[] { holes[i] });
                        }
                        // These holes are already on the plane, so the hole block below must not
                        // add them a second time.
                        addHolesToPlane = false;
                    }
                    setPlane.End();
                }
                else if (contours.Count > 0)
                {
                    // Without an outer chamfer option every contour becomes a polygon, with no
                    // three-point minimum and no off-bounds corners.
                    for (int i = 0; i < contours.Count; i++)
                    {
                        partPolygons.Add(GeometryHelpers.GetPolygonPoints(contours[i]));
                    }
                    // Builds the same box-minus-contours hole as the branch above; here the plane
                    // is set up only for this subtraction.
                    if (contours.Count > 1 && holes.Count == 0)
                    {
                        for (int i = 0; i < contours.Count; i++)
                        {
                            setPlane.Add(new Polygon[] { contours[i] });
                        }
                        setPlane.Begin(new Point(minPoint.X, minPoint.Y, 0), axisX, axisY);
                        PointBounds bounds = new PointBounds();
                        Point firstPoint = contours[0].Points[0] as Point;
                        bounds.MinX = firstPoint.X;
                        bounds.MinY = firstPoint.Y;
                        bounds.MinZ = firstPoint.Z;
                        bounds.MaxX = firstPoint.X;
                        bounds.MaxY = firstPoint.Y;
                        for (int i = 0; i < contours.Count; i++)
                        {
                            ExpandBounds(contours[i].Points, ref bounds);
                        }
                        holes = SubtractPolygonsFromBounds(bounds, contours);
                        for (int i = 0; i < holes.Count; i++)
                        {
                            setPlane.Add(new Polygon[] { holes[i] });
                        }
                        addHolesToPlane = false;
                        setPlane.End();
                    }
                }

                // Hole off-bounds points are computed only for the numbered option. Otherwise each
                // hole gets an empty point list, which keeps holeOffBoundsPoints index-aligned with
                // holePolygons.
                if (holes.Count > 0 && chamferings != null && chamferings[2].chamferApplyOn == Constants.ChamferApplyOptions.APPLY_ON_OUTER_NUMBERED)
                {
                    // Holes from the slice have not been added to the plane yet; holes built from
                    // the box above already have been.
                    if (addHolesToPlane)
                    {
                        for (int i = 0; i < holes.Count; i++)
                        {
                            setPlane.Add(new Polygon[] { holes[i] });
                        }
                    }
                    setPlane.Begin(new Point(minPoint.X, minPoint.Y, 0), axisX, axisY);
                    for (int i = 0; i < holes.Count; i++)
                    {
                        // A hole with two points or fewer is left out of both output lists at
                        // once.
                        if (holes[i].Points.Count > 2)
                        {
                            // Each hole is measured against its own bounding box, not the part's.
                            // For an L-shaped opening, this reports only its one re-entrant
                            // corner.
                            PointBounds holeBounds = new PointBounds();
                            Point firstPoint = holes[i].Points[0] as Point;
                            holeBounds.MinX = firstPoint.X;
                            holeBounds.MinY = firstPoint.Y;
                            holeBounds.MinZ = firstPoint.Z;
                            holeBounds.MaxX = firstPoint.X;
                            holeBounds.MaxY = firstPoint.Y;
                            ExpandBounds(holes[i].Points, ref holeBounds);
                            holeOffBoundsPoints.Add(GetPointsOffBounds(holes[i], holeBounds));
                            holePolygons.Add(GeometryHelpers.GetPolygonPoints(holes[i]));
                        }
                    }
                    setPlane.End();
                }
                else if (holes.Count > 0)
                {
                    for (int i = 0; i < holes.Count; i++)
                    {
                        holePolygons.Add(GeometryHelpers.GetPolygonPoints(holes[i]));
                        holeOffBoundsPoints.Add(new List<Point>());
                    }
                }
                // CommitChanges runs once for every part that passed the face-count test,
                // whichever branch ran.
                model.CommitChanges();
            }
            return partPolygons;
        }

        /// <summary>
        /// Cuts the faces with horizontal planes and returns the distinct outer contours, with the
        /// distinct inner loops in holes. With useWholePart false, the restriction box's min and
        /// max points give the first levels. After them come one vertex per integer Z level of the
        /// part's faces. In each intersection the first loop is taken as the contour and any
        /// further loops as holes. Each loop is flattened, rotated to its lower-left corner, put in
        /// a fixed winding and stripped of collinear points. Identical outlines from different
        /// levels then compare equal and are kept once.
        /// </summary>
        public static List<Polygon> CollectSlicePolygons(Part part, Model model, List<List<Point>> faces, AABB restrictionBox, bool useWholePart, out List<Polygon> holes)
        {
            List<Polygon> contours = new List<Polygon>();
            ArrayList intersections = new ArrayList();
            List<double> usedLevels = new List<double>();
            holes = new List<Polygon>();
            Point origin = new Point(0, 0, 0);
            Point xPoint = new Point(1000, 0, 0);
            Point yPoint = new Point(0, 1000, 0);
            bool isNew;
            int cornerIndex;
            Intersect.PlaneSolidIntersect planeIntersect = new Intersect.PlaneSolidIntersect(model);
            List<Point> levelPoints = new List<Point>();
            Solid solid = part.GetSolid();
            if (!useWholePart)
            {
                Point minPoint = restrictionBox.MinPoint;
                Point maxPoint = restrictionBox.MaxPoint;
                // A box limit lying beyond the solid is pulled to 0.26 inside the solid's Z
                // extent, so a cut at that level falls within it; the return value is not needed
                // here.
                ClampToRange(restrictionBox, ref minPoint.Z, solid);
                ClampToRange(restrictionBox, ref maxPoint.Z, solid);
                levelPoints.Add(minPoint);
                levelPoints.Add(maxPoint);
            }
            // Face levels are appended after the box levels, so when the box is in use its two
            // levels are cut first.
            levelPoints.AddRange(GetFaceLevelPoints(part));
            for (int i = 0; i < levelPoints.Count; i++)
            {
                // Levels are keyed by Math.Floor(Z): vertices at 100.2 and 100.9 share key 100,
                // and only the first of them is cut.
                if (usedLevels.Contains(Math.Floor(levelPoints[i].Z)))
                {
                    continue;
                }
                origin = new Point(levelPoints[i]);
                // With a restriction box, ClampToRange returns true for a level outside the box,
                // and that level is skipped rather than cut at the clamped height. origin was
                // copied first, so the clamp applied to levelPoints[i] does not move it.
                if (useWholePart || !ClampToRange(restrictionBox, ref levelPoints[i].Z, null))
                {
                    // The cutting plane passes through origin and two points 1000 along X and Y,
                    // all lifted to the level's Z.
                    xPoint.Z = origin.Z;
                    yPoint.Z = origin.Z;
                    // The cut uses the fitted faces read by the caller; the solid fetched above
                    // serves only the Z clamp.
                    intersections = planeIntersect.PlaneIntersectPolygonsWithHoles(faces, origin, xPoint, yPoint);
                    if (intersections.Count > 0)
                    {
                        for (int j = 0; j < intersections.Count; j++)
                        {
                            // Only this first loop goes through RemoveDuplicatePoints; the hole
                            // loops below do not.
                            Polygon contour = ((intersections[j] as ArrayList)[0] as ArrayList).ToPolygon();
                            RemoveDuplicatePoints(ref contour);
                            if (contour.Points.Count > 2)
                            {
                                cornerIndex = 0;
                                isNew = true;
                                FlattenPolygon(ref contour);
                                // FindCornerPoint and NormalizePolygonOrder give every loop the
                                // same start and winding. ArePolygonsEqual relies on this, since
                                // it compares points index by index.
                                FindCornerPoint(contour, ref cornerIndex);
                                NormalizePolygonOrder(ref contour, cornerIndex);
                                RemoveCollinearPoints(ref contour);
                                for (int k = 0; k < contours.Count; k++)
                                {
                                    if (ArePolygonsEqual(contour, contours[k]))
                                    {
                                        isNew = false;
                                        break;
                                    }
                                }
                                // RemoveCollinearPoints may drop points, so the size is checked
                                // again before the contour is kept.
                                if (isNew && contour.Points.Count > 2)
                                {
                                    contours.Add(contour);
                                }
                            }
                            ArrayList loops = intersections[j] as ArrayList;
                            for (int k = 1; k < loops.Count; k++)
                            {
                                // The size test runs on the raw loop, before collinear points are
                                // removed; the count is checked again before a hole is kept.
                                if ((loops[k] as ArrayList).Count > 2)
                                {
                                    cornerIndex = 0;
                                    isNew = true;
                                    Polygon hole = (loops[k] as ArrayList).ToPolygon();
                                    FlattenPolygon(ref hole);
                                    FindCornerPoint(hole, ref cornerIndex);
                                    NormalizePolygonOrder(ref hole, cornerIndex);
                                    RemoveCollinearPoints(ref hole);
                                    for (int n = 0; n < holes.Count; n++)
                                    {
                                        if (ArePolygonsEqual(hole, holes[n]))
                                        {
                                            isNew = false;
                                            break;
                                        }
                                    }
                                    if (isNew && hole.Points.Count > 2)
                                    {
                                        holes.Add(hole);
                                    }
                                }
                            }
                        }
                    }
                }
                // The level is marked as used even when it was skipped for lying outside the box.
                usedLevels.Add(Math.Floor(origin.Z));
            }
            return contours;
        }

        /// <summary>
        /// Starts from the rectangle of the bounds and subtracts each polygon in turn; a successful
        /// difference becomes the new remainder. A difference that is empty, or cleans down to
        /// fewer than three points, leaves the remainder unchanged. Example: a 0 to 10 box holding
        /// contours spanning X 0 to 4 and 6 to 10, both full height, leaves the strip from X 4 to
        /// 6. The list holds that one polygon, or nothing when no subtraction succeeded.
        /// </summary>
        public static List<Polygon> SubtractPolygonsFromBounds(PointBounds bounds, List<Polygon> polygons)
        {
            List<Polygon> result = new List<Polygon>();
            PolygonOperation polygonOperation = new PolygonOperation();
            bool found = false;
            Polygon remainder = new Polygon();
            remainder.Points.Add(new Point(bounds.MinX, bounds.MinY));
            remainder.Points.Add(new Point(bounds.MinX, bounds.MaxY));
            remainder.Points.Add(new Point(bounds.MaxX, bounds.MaxY));
            remainder.Points.Add(new Point(bounds.MaxX, bounds.MinY));
            for (int i = 0; i < polygons.Count; i++)
            {
                // Only the first piece's outer contour is kept, so other pieces and any holes of
                // the difference are dropped.
                List<PolygonOperation.PolygonWithHoles> difference = polygonOperation.PolygonOperations(remainder, polygons[i], PolygonOperation.PolygonOperationsEnum.DIFFERENCE);
                if (difference.Count > 0)
                {
                    Polygon contour = difference[0].contourPolygon;
                    RemoveDuplicatePoints(ref contour);
                    int startIndex = 0;
                    // The start stays at index 0; only the winding is normalized here.
                    NormalizePolygonOrder(ref contour, startIndex);
                    RemoveCollinearPoints(ref contour);
                    if (contour.Points.Count > 2)
                    {
                        remainder = contour;
                        found = true;
                    }
                }
            }
            if (found)
            {
                result.Add(remainder);
            }
            return result;
        }

        /// <summary>
        /// Each point is replaced by a copy at Z = 0, so the Point objects from the intersection
        /// are left unchanged.
        /// </summary>
        private static void FlattenPolygon(ref Polygon polygon)
        {
            int index = 0;
            Point point;
            while (index < polygon.Points.Count)
            {
                point = new Point(polygon.Points[index] as Point);
                point.Z = 0;
                polygon.Points[index] = point;
                index++;
            }
        }

        /// <summary>
        /// Pulls z into range and reports whether it moved. With a solid, a value below or above
        /// the solid's Z extent is first set 0.26 inside it; the box limits are applied after that
        /// and win where the two disagree. Example: solid Z 0 to 300, box Z -50 to 500: z = -50
        /// becomes 0.26 and the method returns true. Without a solid only the box applies.
        /// </summary>
        private static bool ClampToRange(AABB box, ref double z, Solid solid = null)
        {
            bool clamped = false;
            if (solid != null)
            {
                if (Compare.LT(z, solid.MinimumPoint.Z))
                {
                    z = solid.MinimumPoint.Z + 0.26;
                    clamped = true;
                }
                else if (Compare.GT(z, solid.MaximumPoint.Z))
                {
                    z = solid.MaximumPoint.Z - 0.26;
                    clamped = true;
                }
            }
            if (Compare.LT(z, box.MinPoint.Z))
            {
                z = box.MinPoint.Z;
                clamped = true;
            }
            else if (Compare.GT(z, box.MaxPoint.Z))
            {
                z = box.MaxPoint.Z;
                clamped = true;
            }
            return clamped;
        }

        /// <summary>
        /// Keeps the first vertex met for each integer Z level across all faces, in face order. The
        /// faces are read again here rather than taken as a parameter.
        /// </summary>
        private static List<Point> GetFaceLevelPoints(Part part)
        {
            List<Point> levelPoints = new List<Point>();
            List<List<Point>> faces = Intersect.GetPartFacesPoints(part, Solid.SolidCreationTypeEnum.FITTED);
            List<double> levels = new List<double>();
            faces.ForEach(delegate (List<Point> face) { face.ForEach(delegate (Point point) { if (!levels.Contains(Math.Floor(point.Z))) { levelPoints.Add(point); levels.Add(Math.Floor(point.Z)); } }); });
            return levelPoints;
        }

        /// <summary>
        /// First drops the earlier of any two consecutive equal points. Then, for three or more
        /// points, compares each point with the one two places ahead, wrapping round the end. When
        /// they match, that point and the one between are removed, collapsing an out-and-back
        /// spike. Example: A, B, A, C compares A at index 0 with A at index 2, removes index 2 and
        /// then index 1, and leaves A, C.
        /// </summary>
        private static void RemoveDuplicatePoints(ref Polygon polygon)
        {
            for (int i = 1; i < polygon.Points.Count; i++)
            {
                if (Geo.CompareTwoPoints3D(polygon.Points[i] as Point, polygon.Points[i - 1] as Point))
                {
                    polygon.Points.RemoveAt(i - 1);
                    i--;
                    continue;
                }
            }
            if (polygon.Points.Count > 2)
            {
                int next = 1;
                int current = 0;
                for (; current < polygon.Points.Count; current++)
                {
                    next++;
                    if (next > polygon.Points.Count - 1)
                    {
                        next = 0;
                    }
                    if (Geo.CompareTwoPoints3D(polygon.Points[current] as Point, polygon.Points[next] as Point) && polygon.Points.Count > 1)
                    {
                        polygon.Points.RemoveAt(next);
                        // Near the end of the list the in-between point may have wrapped to the
                        // front, so the second index removed depends on where next wrapped.
                        if (current >= polygon.Points.Count - 1)
                        {
                            polygon.Points.RemoveAt(next == 0 ? current : 0);
                        }
                        else
                        {
                            polygon.Points.RemoveAt(current + 1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Drops the earlier of any two consecutive points that are equal or within
        /// Constants.pointTollerance. Then, for four or more points, it rebuilds the loop keeping
        /// only vertices whose angle is not within Constants.lineAngleTollerance of 0 or 180
        /// degrees. Example: (0,0), (5,0), (10,0), (10,10), (0,10) loses (5,0), where the edges
        /// meet at 180. With three points or fewer only the first pass runs.
        /// </summary>
        private static void RemoveCollinearPoints(ref Polygon polygon)
        {
            Polygon result = new Polygon();
            for (int i = 1; i < polygon.Points.Count; i++)
            {
                if (Geo.CompareTwoPoints3D(polygon.Points[i] as Point, polygon.Points[i - 1] as Point) || Compare.LE(Distance.PointToPoint(polygon.Points[i] as Point, polygon.Points[i - 1] as Point), Constants.pointTollerance))
                {
                    polygon.Points.RemoveAt(i - 1);
                    i--;
                }
            }
            if (polygon.Points.Count > 3)
            {
                // Point 0 is tested against the last point and point 1, and the last point against
                // its predecessor and point 0, so both wrap-around corners are checked; the kept
                // points stay in their order.
                double angle = GetAngleAtPoint(polygon.Points[polygon.Points.Count - 1] as Point, polygon.Points[0] as Point, polygon.Points[1] as Point);
                if (!IsAngleNear(angle, 180, Constants.lineAngleTollerance) && !IsAngleNear(angle, 0, Constants.lineAngleTollerance))
                {
                    result.Points.Add(polygon.Points[0] as Point);
                }
                for (int i = 2; i < polygon.Points.Count; i++)
                {
                    angle = GetAngleAtPoint(polygon.Points[i - 2] as Point, polygon.Points[i - 1] as Point, polygon.Points[i] as Point);
                    if (!IsAngleNear(angle, 180, Constants.lineAngleTollerance) && !IsAngleNear(angle, 0, Constants.lineAngleTollerance))
                    {
                        result.Points.Add(polygon.Points[i - 1] as Point);
                    }
                }
                angle = GetAngleAtPoint(polygon.Points[polygon.Points.Count - 2] as Point, polygon.Points[polygon.Points.Count - 1] as Point, polygon.Points[0] as Point);
                if (!IsAngleNear(angle, 180, Constants.lineAngleTollerance) && !IsAngleNear(angle, 0, Constants.lineAngleTollerance))
                {
                    result.Points.Add(polygon.Points[polygon.Points.Count - 1] as Point);
                }
                polygon = result;
            }
        }

        /// <summary>
        /// Compares point by point in index order, so two loops tracing the same outline from
        /// different starts, or in opposite directions, are not equal; callers normalize start and
        /// winding first.
        /// </summary>
        private static bool ArePolygonsEqual(Polygon first, Polygon second)
        {
            if (Compare.NE(first.Points.Count, second.Points.Count))
            {
                return false;
            }
            for (int i = 0; i < first.Points.Count; i++)
            {
                if (Geo.CompareTwoPoints3D(first.Points[i] as Point, second.Points[i] as Point))
                {
                    continue;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Takes the angle between the vectors, converted with ToDegrees, and replaces it with 360
        /// minus it only when the X component of the unit cross product is positive. For two
        /// vectors lying in the XY plane the cross product points along Z, so the X component is
        /// zero and the result stays within 0 to 180.
        /// </summary>
        public static double GetSignedAngleBetween(Vector first, Vector second)
        {
            double angle = GeometryHelpers.ToDegrees(first.GetAngleBetween(second));
            if (Compare.GT(first.GetNormal().Cross(second.GetNormal()).GetNormal().X, 0))
            {
                angle = 360 - angle;
            }
            return angle;
        }

        /// <summary>
        /// Measures the angle at vertex between the rays to start and end, each normalized first.
        /// Example: start (-1,0), vertex (0,0), end (1,0) gives 180, which RemoveCollinearPoints
        /// treats as a straight edge.
        /// </summary>
        public static double GetAngleAtPoint(Point start, Point vertex, Point end)
        {
            Vector toStart = new Vector(start - vertex);
            Vector toEnd = new Vector(end - vertex);
            toStart.Normalize();
            toEnd.Normalize();
            return GetSignedAngleBetween(toStart, toEnd);
        }

        /// <summary>
        /// Inclusive at both ends: with tolerance 1, both 179 and 181 count as near 180.
        /// </summary>
        public static bool IsAngleNear(double angle, double target, double tolerance)
        {
            return Compare.LE(angle, target + tolerance) && Compare.GE(angle, target - tolerance);
        }

        /// <summary>
        /// Treats both lists as closed rings, including the edge from the last point back to the
        /// first, and tests every edge of one against every edge of the other in 2D. A point
        /// already in the list, as List.Contains judges it, is not added again. Returns true when
        /// any edge pair met; two empty lists give false and an empty out list.
        /// </summary>
        public static bool GetSegmentIntersections(List<Point> first, List<Point> second, out List<Point> intersections)
        {
            bool found = false;
            intersections = new List<Point>();
            for (int i = 0; i < first.Count; i++)
            {
                int previous = i - 1;
                if (i == 0)
                {
                    previous = first.Count - 1;
                }
                LineSegment firstSegment = new LineSegment(first[previous], first[i]);
                for (int j = 0; j < second.Count; j++)
                {
                    int otherPrevious = j - 1;
                    if (j == 0)
                    {
                        otherPrevious = second.Count - 1;
                    }
                    LineSegment secondSegment = new LineSegment(second[otherPrevious], second[j]);
                    List<Point> segmentPoints = new List<Point>();
                    if (Intersect.IntersectLineSegmentToLineSegment2D(firstSegment, secondSegment, ref segmentPoints, false))
                    {
                        found = true;
                        for (int k = 0; k < segmentPoints.Count; k++)
                        {
                            if (!intersections.Contains(segmentPoints[k]))
                            {
                                intersections.Add(segmentPoints[k]);
                            }
                        }
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Returns the vertex nearest the lower-left corner (MinX, MinY) of the loop's bounding
        /// box, taking that corner at the first point's Z, and sets cornerIndex to its position. A
        /// tie keeps the earlier index. Example: (10,0), (10,5), (0,5), (0,0) has box corner (0,0),
        /// so index 3 is chosen.
        /// </summary>
        private static Point FindCornerPoint(Polygon polygon, ref int cornerIndex)
        {
            Point corner = new Point(polygon.Points[0] as Point);
            PointBounds bounds = new PointBounds();
            bounds.MinX = corner.X;
            bounds.MinY = corner.Y;
            bounds.MinZ = corner.Z;
            bounds.MaxX = corner.X;
            bounds.MaxY = corner.Y;
            ExpandBounds(polygon.Points, ref bounds);
            Point lowerLeft = new Point(bounds.MinX, bounds.MinY);
            lowerLeft.Z = corner.Z;
            double minDistance = Distance.PointToPoint(lowerLeft, corner);
            cornerIndex = 0;
            for (int i = 1; i < polygon.Points.Count; i++)
            {
                double distance = Distance.PointToPoint(lowerLeft, new Point(polygon.Points[i] as Point));
                if (Compare.LT(distance * 100, minDistance * 100))
                {
                    corner = polygon.Points[i] as Point;
                    minDistance = distance;
                    cornerIndex = i;
                }
            }
            return corner;
        }

        /// <summary>
        /// Does the same search measured from the lower-right corner (MaxX, MinY) and also hands
        /// back the bounds it built. The list must not be empty. Example: (0,0), (10,0), (10,5)
        /// picks index 1.
        /// </summary>
        public static Point FindCornerPointInList(List<Point> points, ref int cornerIndex, out PointBounds bounds)
        {
            Point corner = points[0];
            bounds = new PointBounds();
            bounds.MinX = corner.X;
            bounds.MinY = corner.Y;
            bounds.MinZ = corner.Z;
            bounds.MaxX = corner.X;
            bounds.MaxY = corner.Y;
            ExpandBounds(points, ref bounds);
            Point lowerRight = new Point(bounds.MaxX, bounds.MinY);
            lowerRight.Z = corner.Z;
            double minDistance = Distance.PointToPoint(lowerRight, corner);
            cornerIndex = 0;
            for (int i = 1; i < points.Count; i++)
            {
                double distance = Distance.PointToPoint(lowerRight, new Point(points[i]));
                if (Compare.LT(distance * 100, minDistance * 100))
                {
                    corner = points[i];
                    minDistance = distance;
                    cornerIndex = i;
                }
            }
            return corner;
        }

        /// <summary>
        /// Rotates the list to begin at startIndex, then reverses the points after the first when
        /// the last point lies left of the second. Example: (10,0), (10,5), (0,5), (0,0) has last X
        /// 0 below second X 10, so it becomes (10,0), (0,0), (0,5), (10,5).
        /// </summary>
        public static void NormalizePointOrder(ref List<Point> points, int startIndex)
        {
            List<Point> reordered = new List<Point>();
            for (int i = startIndex; i < points.Count; i++)
            {
                reordered.Add(points[i]);
            }
            for (int i = 0; i < startIndex; i++)
            {
                reordered.Add(points[i]);
            }
            if (reordered.Count > 1)
            {
                Point second = reordered[1];
                Point last = reordered[reordered.Count - 1];
                points = reordered;
                if (Compare.LT(last.X, second.X))
                {
                    reordered = new List<Point>();
                    reordered.Add(points[0]);
                    int i = points.Count - 1;
                    while (i > 0)
                    {
                        reordered.Add(points[i]);
                        i--;
                    }
                }
            }
            points = reordered;
        }

        /// <summary>
        /// Rotation only: startIndex 2 on A, B, C, D gives C, D, A, B, and startIndex 0 returns the
        /// same order in a new list.
        /// </summary>
        public static void RotatePointList(ref List<Point> points, int startIndex)
        {
            List<Point> rotated = new List<Point>();
            for (int i = startIndex; i < points.Count; i++)
            {
                rotated.Add(points[i]);
            }
            for (int i = 0; i < startIndex; i++)
            {
                rotated.Add(points[i]);
            }
            points = rotated;
        }

        /// <summary>
        /// Keeps points lying on any of the four box lines; the tests are chained, so each point is
        /// added at most once. This is the complement of GetPointsOffBounds.
        /// </summary>
        public static List<Point> GetPointsOnBoundsEdges(List<Point> points, PointBounds bounds)
        {
            List<Point> result = new List<Point>();
            for (int i = 0; i < points.Count; i++)
            {
                Point point = points[i];
                if (Compare.EQ(point.X, bounds.MaxX))
                {
                    result.Add(point);
                }
                else if (Compare.EQ(point.X, bounds.MinX))
                {
                    result.Add(point);
                }
                else if (Compare.EQ(point.Y, bounds.MaxY))
                {
                    result.Add(point);
                }
                else if (Compare.EQ(point.Y, bounds.MinY))
                {
                    result.Add(point);
                }
            }
            return result;
        }

        /// <summary>
        /// Keeps only points lying on none of the four box lines. Example: the L-shape (0,0),
        /// (10,0), (10,4), (4,4), (4,10), (0,10) has a 0 to 10 box on both axes, and only the
        /// re-entrant corner (4,4) is returned.
        /// </summary>
        public static List<Point> GetPointsOffBounds(Polygon polygon, PointBounds bounds)
        {
            List<Point> result = new List<Point>();
            for (int i = 0; i < polygon.Points.Count; i++)
            {
                Point point = polygon.Points[i] as Point;
                if (Compare.NE(point.X, bounds.MaxX))
                {
                    if (Compare.NE(point.X, bounds.MinX))
                    {
                        if (Compare.NE(point.Y, bounds.MaxY) && Compare.NE(point.Y, bounds.MinY))
                        {
                            result.Add(point);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Collects the points where this part's polygons cross those of nearby parts. A
        /// neighbour's polygons come from partPropertiesById when cached there. Otherwise they are
        /// computed only if the neighbour appears in the drawing and, with mainPartsOnly set, is
        /// the main part of its assembly. For each neighbour polygon, only the first of this part's
        /// polygons it crosses adds points, so the same point can appear once per neighbour.
        /// </summary>
        public static List<Point> GetNeighbourCrossingPoints(int partId, Constants.PartProperties partProperties, Dictionary<int, Constants.PartProperties> partPropertiesById, Model model, Tekla.Structures.Drawing.View view, bool mainPartsOnly, Tekla.Structures.Drawing.DrawingObjectEnumerator drawingObjects, bool useWholePart)
        {
            List<Point> result = new List<Point>();
            Solid solid = partProperties.modelPart.GetSolid();
            Vector offset = new Vector(solid.MaximumPoint - solid.MinimumPoint);
            offset.Normalize(2);
            // The search box is the solid's box grown at both ends by the offset vector scaled to
            // length 2 along its diagonal, so the margin per axis follows the diagonal's
            // direction.
            foreach (ModelObject modelObject in model.GetModelObjectSelector().GetObjectsByBoundingBox(solid.MinimumPoint - offset, solid.MaximumPoint + offset))
            {
                int id = modelObject.Identifier.ID;
                Part neighbour = modelObject as Part;
                if (id == partId)
                {
                    continue;
                }
                if (!Constants.IsPartValidToUse(neighbour))
                {
                    continue;
                }
                List<List<Point>> neighbourPolygons = new List<List<Point>>();
                if (partPropertiesById.ContainsKey(id))
                {
                    neighbourPolygons = partPropertiesById[id].partPolygonList;
                }
                else if (IsPartInDrawing(drawingObjects, neighbour))
                {
                    if (!mainPartsOnly || id == neighbour.GetAssembly().GetMainPart().Identifier.ID)
                    {
                        // No chamfer options are passed, so only the neighbour's contours come
                        // back, with no off-bounds or hole work; the call still selects the
                        // neighbour and commits the model.
                        neighbourPolygons = GetChamferPolygons(neighbour, model, view, useWholePart, null, out _, out _, out _);
                    }
                }
                for (int i = 0; i < neighbourPolygons.Count; i++)
                {
                    for (int j = 0; j < partProperties.partPolygonList.Count; j++)
                    {
                        List<Point> intersections;
                        if (GetSegmentIntersections(partProperties.partPolygonList[j], neighbourPolygons[i], out intersections))
                        {
                            result.AddRange(intersections);
                            // Stops at the first polygon of this part that this neighbour polygon
                            // crosses.
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resets the enumerator it is given, so every lookup reads the view from its start.
        /// </summary>
        private static bool IsPartInDrawing(Tekla.Structures.Drawing.DrawingObjectEnumerator drawingObjects, Part part)
        {
            bool found = false;
            drawingObjects.Reset();
            while (drawingObjects.MoveNext())
            {
                Tekla.Structures.Drawing.Part drawingPart = drawingObjects.Current as Tekla.Structures.Drawing.Part;
                if (drawingPart == null)
                {
                    continue;
                }
                // Parts are matched through the drawing part's model identifier; drawing objects
                // that are not parts were skipped above.
                if (drawingPart.ModelIdentifier.ID == part.Identifier.ID)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }

        /// <summary>
        /// Rotates the loop to begin at startIndex and keeps the order only when the last point
        /// lies both left of and above the second; otherwise the points after the first are
        /// reversed. Example: (0,0), (0,5), (10,5), (10,0) has last X 10 not left of second X 0, so
        /// it becomes (0,0), (10,0), (10,5), (0,5), walking the bottom edge first.
        /// </summary>
        private static void NormalizePolygonOrder(ref Polygon polygon, int startIndex)
        {
            Polygon reordered = new Polygon();
            for (int i = startIndex; i < polygon.Points.Count; i++)
            {
                reordered.Points.Add(polygon.Points[i]);
            }
            for (int i = 0; i < startIndex; i++)
            {
                reordered.Points.Add(polygon.Points[i]);
            }
            if (reordered.Points.Count > 1)
            {
                Point second = reordered.Points[1] as Point;
                Point last = reordered.Points[reordered.Points.Count - 1] as Point;
                polygon = reordered;
                if (Compare.GE(last.X, second.X) || Compare.LE(last.Y, second.Y))
                {
                    reordered = new Polygon();
                    reordered.Points.Add(polygon.Points[0]);
                    int i = polygon.Points.Count - 1;
                    while (i > 0)
                    {
                        reordered.Points.Add(polygon.Points[i]);
                        i--;
                    }
                }
            }
            polygon = reordered;
        }

        /// <summary>
        /// Places the label on the corner's outward bisector at distance offset. When offset is
        /// zero or less the label sits on the corner, and a point 1 away sets only the direction.
        /// quadrant codes that direction: right and below 0, left and below 1, left and not below
        /// 2, otherwise 3. For points in the XY plane, angle runs counterclockwise from the
        /// negative X direction: left 0, down 90, right 180, up 270, up-right 225.
        /// </summary>
        public static Point GetChamferLabelPoint(List<Point> points, int index, Tekla.Structures.Drawing.View view, double offset, out int quadrant, out double angle)
        {
            Point corner = points[index];
            Point labelPoint = new Point();
            Point offsetPoint = new Point();
            if (Compare.LE(offset, 0))
            {
                offsetPoint = GetBisectorPoint(points, index, view, 1);
                labelPoint = corner;
            }
            else
            {
                offsetPoint = GetBisectorPoint(points, index, view, offset);
                labelPoint = offsetPoint;
            }
            if (Compare.LT(offsetPoint.X, corner.X))
            {
                if (Compare.LT(offsetPoint.Y, corner.Y))
                {
                    quadrant = 1;
                }
                else
                {
                    quadrant = 2;
                }
            }
            else
            {
                if (Compare.LT(offsetPoint.Y, corner.Y))
                {
                    quadrant = 0;
                }
                else
                {
                    quadrant = 3;
                }
            }
            angle = GetAngleAtPoint(new Point(corner.X - 1, corner.Y), corner, offsetPoint);
            if (angle < 180 && Compare.GT(offsetPoint.Y, corner.Y))
            {
                angle = 360 - angle;
            }
            else if (angle > 180)
            {
                if (Compare.LT(offsetPoint.Y, corner.Y))
                {
                    angle = 360 - angle;
                }
            }
            return labelPoint;
        }

        /// <summary>
        /// Finds the corner's neighbours, wrapping at both ends of the list, and the bisector of
        /// the unit vectors towards them; the list needs at least two points. A probe 2 along the
        /// bisector is tested for being inside; if it is, the result goes distance the opposite
        /// way, otherwise along the bisector. Example: corner (0,0) of a square with neighbours
        /// (10,0) and (0,10) has bisector about (0.71,0.71); the probe falls inside, so distance 5
        /// gives about (-3.54,-3.54).
        /// </summary>
        private static Point GetBisectorPoint(List<Point> points, int index, Tekla.Structures.Drawing.View view, double distance)
        {
            Point result = new Point();
            Point corner = points[index];
            Point next;
            Point previous;
            if (index == 0)
            {
                next = points[1];
                previous = points[points.Count - 1];
            }
            else if (index == points.Count - 1)
            {
                next = points[0];
                previous = points[index - 1];
            }
            else
            {
                next = points[index + 1];
                previous = points[index - 1];
            }
            Vector toNext = new Vector(next - corner);
            toNext.Normalize();
            Vector toPrevious = new Vector(previous - corner);
            toPrevious.Normalize();
            Vector bisector = new Vector(toNext + toPrevious);
            bisector.Normalize();
            result = new Point(corner + 2 * bisector);
            if (Geo.IsPointInsidePolygon2D(points, result))
            {
                result = new Point(corner - distance * bisector);
            }
            else
            {
                result = new Point(corner + distance * bisector);
            }
            return result;
        }

        /// <summary>
        /// Uses the same placement and angle as GetChamferLabelPoint, with the quadrant codes set
        /// for openings: left and below 3, left and not below 0, right and below 2, otherwise 1.
        /// </summary>
        public static Point GetOpeningLabelPoint(List<Point> points, int index, Tekla.Structures.Drawing.View view, double offset, out int quadrant, out double angle)
        {
            Point corner = points[index];
            Point labelPoint = new Point();
            Point offsetPoint = new Point();
            if (Compare.LE(offset, 0))
            {
                offsetPoint = GetBisectorPoint(points, index, view, 1);
                labelPoint = corner;
            }
            else
            {
                offsetPoint = GetBisectorPoint(points, index, view, offset);
                labelPoint = offsetPoint;
            }
            if (Compare.LT(offsetPoint.X, corner.X))
            {
                if (Compare.LT(offsetPoint.Y, corner.Y))
                {
                    quadrant = 3;
                }
                else
                {
                    quadrant = 0;
                }
            }
            else
            {
                if (Compare.LT(offsetPoint.Y, corner.Y))
                {
                    quadrant = 2;
                }
                else
                {
                    quadrant = 1;
                }
            }
            angle = GetAngleAtPoint(new Point(corner.X - 1, corner.Y), corner, offsetPoint);
            if (angle < 180 && Compare.GT(offsetPoint.Y, corner.Y))
            {
                angle = 360 - angle;
            }
            else if (angle > 180)
            {
                if (Compare.LT(offsetPoint.Y, corner.Y))
                {
                    angle = 360 - angle;
                }
            }
            return labelPoint;
        }

        /// <summary>
        /// Widens bounds to take in every point, casting each ArrayList item to Point. Each axis
        /// uses else-if, which holds only because bounds were seeded from a point of the set. For
        /// Z, points only ever lower MinZ.
        /// </summary>
        private static void ExpandBounds(ArrayList points, ref PointBounds bounds)
        {
            for (int i = 0; i < points.Count; i++)
            {
                Point point = points[i] as Point;
                if (Compare.LT(point.X, bounds.MinX))
                {
                    bounds.MinX = point.X;
                }
                else if (Compare.GT(point.X, bounds.MaxX))
                {
                    bounds.MaxX = point.X;
                }
                if (Compare.LT(point.Y, bounds.MinY))
                {
                    bounds.MinY = point.Y;
                }
                else if (Compare.GT(point.Y, bounds.MaxY))
                {
                    bounds.MaxY = point.Y;
                }
                if (Compare.LT(point.Z, bounds.MinZ))
                {
                    bounds.MinZ = point.Z;
                }
            }
        }

        /// <summary>
        /// Performs the same widening as the ArrayList overload, for a typed point list.
        /// </summary>
        public static void ExpandBounds(List<Point> points, ref PointBounds bounds)
        {
            for (int i = 0; i < points.Count; i++)
            {
                Point point = points[i];
                if (Compare.LT(point.X, bounds.MinX))
                {
                    bounds.MinX = point.X;
                }
                else if (Compare.GT(point.X, bounds.MaxX))
                {
                    bounds.MaxX = point.X;
                }
                if (Compare.LT(point.Y, bounds.MinY))
                {
                    bounds.MinY = point.Y;
                }
                else if (Compare.GT(point.Y, bounds.MaxY))
                {
                    bounds.MaxY = point.Y;
                }
                if (Compare.LT(point.Z, bounds.MinZ))
                {
                    bounds.MinZ = point.Z;
                }
            }
        }

        /// <summary>
        /// Inserts a drawing polygon into the view only when there are at least two points. A
        /// non-empty attributes file name sets its look; otherwise fixed line, colour and hatch
        /// settings are set in code. The user property is written only when Insert reports success.
        /// </summary>
        public static void DrawHatchedPolygon(Tekla.Structures.Drawing.View view, Tekla.Structures.Drawing.PointList points, string attributesFile)
        {
            if (points.Count > 1)
            {
                Tekla.Structures.Drawing.Polygon polygon = new Tekla.Structures.Drawing.Polygon(view, points);
                if (attributesFile != null && attributesFile != string.Empty)
                {
                    polygon.Attributes.LoadAttributes(attributesFile);
                }
                else
                {
                    polygon.Attributes.Line.Color = (Tekla.Structures.Drawing.DrawingColors)165;
                    polygon.Attributes.Line.Type = Tekla.Structures.Drawing.LineTypes.SolidLine;
                    polygon.Attributes.Hatch.Angle = 0;
                    polygon.Attributes.Hatch.Name = ResourceStrings.aro(30781);
                    polygon.Attributes.Hatch.Color = (Tekla.Structures.Drawing.DrawingHatchColors)159;
                    polygon.Attributes.Hatch.ScaleX = 1;
                    polygon.Attributes.Hatch.ScaleY = 1;
                }
                if (polygon.Insert())
                {
                    polygon.SetUserProperty(ResourceStrings.aro(16701), ResourceStrings.aro(16726));
                }
            }
        }

        /// <summary>
        /// Draws the loop as temporary model graphics, one segment per edge plus a closing segment
        /// back to the first point. A null polygon, or one with fewer than two points, draws
        /// nothing.
        /// </summary>
        public static void DrawPolygonOutline(Polygon polygon, Color color = null)
        {
            if (polygon == null)
            {
                return;
            }
            if (polygon.Points.Count >= 2)
            {
                Point previous = polygon.Points[0] as Point;
                Point current = null;
                for (int i = 1; i < polygon.Points.Count; i++)
                {
                    if (previous != (Point)null)
                    {
                        current = polygon.Points[i] as Point;
                        DrawSegment(new LineSegment(previous, current), color);
                        previous = current;
                    }
                }
                // current holds the last point drawn, so this segment closes the loop.
                DrawSegment(new LineSegment(current, polygon.Points[0] as Point), color);
            }
        }

        /// <summary>
        /// A null colour falls back to a fixed default, so callers may leave it out.
        /// </summary>
        private static void DrawSegment(LineSegment segment, Color color = null)
        {
            if (segment == (LineSegment)null)
            {
                return;
            }
            if (color == null)
            {
                color = new Color(1, 0.5, 0);
            }
            new GraphicsDrawer().DrawLineSegment(segment, color);
        }
    }
}
