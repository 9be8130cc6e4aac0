/*
 * Converts angles, copies polygon points into a list, and builds three beams along the axes of a
 * default-constructed coordinate system, inserting each into the model before a single commit.
 */
using System;
using Tekla.Structures.Geometry3d;

internal static class GeometryHelpers
{
    #region Interface and Static Methods
    public static double ToDegrees(this Double radians)
    {
        return radians * (180.0 / Math.PI);
    }
    #endregion
    #region Methods
    public static System.Collections.Generic.List<Point> GetPolygonPoints(Tekla.Structures.Model.Polygon polygon)
    {
        System.Collections.Generic.List<Point> points = new System.Collections.Generic.List<Point>();
        for (int i = 0; i < polygon.Points.Count; i++)
        {
            // Entries that are not Point become null instead of throwing, keeping the list length
            // equal to the polygon's.
            points.Add(polygon.Points[i] as Point);
        }
        return (points);
    }
    public static void CreateAxisBeams()
    {
        var coordinateSystem = new Tekla.Structures.Geometry3d.CoordinateSystem();
        // Z is the cross product of X and Y, so it stays perpendicular to both.
        var axisZ = (coordinateSystem.AxisX.Cross(coordinateSystem.AxisY));
        // Normalize with a length rescales each axis, giving beams 4000, 2000 and 1200 long from
        // the origin.
        coordinateSystem.AxisX.Normalize(4000);
        coordinateSystem.AxisY.Normalize(2000);
        axisZ.Normalize(1200);
        var model = new Tekla.Structures.Model.Model();
        var endX = new Point(coordinateSystem.Origin + coordinateSystem.AxisX);
        var endY = new Point(coordinateSystem.Origin + coordinateSystem.AxisY);
        var endZ = new Point(coordinateSystem.Origin + axisZ);
        {
            Tekla.Structures.Model.Beam beam = new Tekla.Structures.Model.Beam(coordinateSystem.Origin, endX);
            beam.Profile.ProfileString = ("HEB200");
            beam.Material.MaterialString = ("S235JR");
            // Only the class differs per axis (4 for X, 6 for Y, 2 for Z).
            beam.Class = ("4");
            beam.SetUserProperty("cs_chamfer", 1);
            beam.Insert();
        }
        {
            Tekla.Structures.Model.Beam beam = new Tekla.Structures.Model.Beam(coordinateSystem.Origin, endY);
            beam.Profile.ProfileString = ("HEB200");
            beam.Material.MaterialString = ("S235JR");
            beam.Class = ("6");
            beam.SetUserProperty("cs_chamfer", 1);
            beam.Insert();
        }
        {
            Tekla.Structures.Model.Beam beam = new Tekla.Structures.Model.Beam(coordinateSystem.Origin, endZ);
            beam.Profile.ProfileString = ("HEB200");
            beam.Material.MaterialString = ("S235JR");
            beam.Class = ("2");
            beam.SetUserProperty("cs_chamfer", 1);
            beam.Insert();
        }
        // One commit after all three inserts saves the beams to the model together.
        model.CommitChanges();
    }
    #endregion
}
