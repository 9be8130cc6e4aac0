// Stand-in for the CAD host's geometry API (namespace Tekla.Structures.Geometry3d), written from the
// program's call sites: points, vectors, coordinate systems, boxes, segments and distances, plus the
// matrix that the host's work planes use.
using System;

namespace Tekla.Structures.Geometry3d
{
    /// <summary>
    /// A point with public coordinate fields. Two points are equal when their coordinates are.
    /// </summary>
    public class Point
    {
        public double X;
        public double Y;
        public double Z;

        public Point()
        {
        }

        public Point(double x, double y, double z = 0.0)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public Point(Point point)
            : this(point.X, point.Y, point.Z)
        {
        }

        /// <summary>
        /// Equal within a thousandth of a unit in every coordinate.
        /// </summary>
        public static bool AreEqual(Point first, Point second)
        {
            return Math.Abs(first.X - second.X) < 0.001 && Math.Abs(first.Y - second.Y) < 0.001 && Math.Abs(first.Z - second.Z) < 0.001;
        }

        public static Point operator +(Point first, Point second)
        {
            return new Point(first.X + second.X, first.Y + second.Y, first.Z + second.Z);
        }

        public static Point operator -(Point first, Point second)
        {
            return new Point(first.X - second.X, first.Y - second.Y, first.Z - second.Z);
        }

        public override bool Equals(object obj)
        {
            Point other = obj as Point;
            return other != null && other.X == X && other.Y == Y && other.Z == Z;
        }

        public override int GetHashCode()
        {
            // Adding 0.0 turns -0.0 into 0.0, which Equals treats as the same coordinate.
            return (X + 0.0).GetHashCode() ^ ((Y + 0.0).GetHashCode() * 31) ^ ((Z + 0.0).GetHashCode() * 961);
        }

        public override string ToString()
        {
            return "(" + X + ", " + Y + ", " + Z + ")";
        }
    }

    public class Vector : Point
    {
        public Vector()
        {
        }

        public Vector(double x, double y, double z)
            : base(x, y, z)
        {
        }

        public Vector(Point point)
            : base(point)
        {
        }

        public double GetLength()
        {
            return Math.Sqrt(X * X + Y * Y + Z * Z);
        }

        /// <summary>
        /// Scales this vector in place to unit length and returns the new length (0 for a zero vector).
        /// </summary>
        public double Normalize()
        {
            return Normalize(1.0);
        }

        public double Normalize(double length)
        {
            double current = GetLength();
            if (current == 0.0)
            {
                return 0.0;
            }
            X = X * length / current;
            Y = Y * length / current;
            Z = Z * length / current;
            return length;
        }

        public Vector Cross(Vector other)
        {
            return Cross(this, other);
        }

        public static Vector Cross(Vector first, Vector second)
        {
            return new Vector(first.Y * second.Z - first.Z * second.Y, first.Z * second.X - first.X * second.Z, first.X * second.Y - first.Y * second.X);
        }

        public double Dot(Vector other)
        {
            return X * other.X + Y * other.Y + Z * other.Z;
        }

        public Vector GetNormal()
        {
            Vector normal = new Vector(this);
            normal.Normalize();
            return normal;
        }

        /// <summary>
        /// The angle to the other vector in radians, from 0 to pi.
        /// </summary>
        public double GetAngleBetween(Vector other)
        {
            double lengths = GetLength() * other.GetLength();
            if (lengths == 0.0)
            {
                return 0.0;
            }
            return Math.Acos(Math.Max(-1.0, Math.Min(1.0, Dot(other) / lengths)));
        }

        public static Vector operator *(Vector vector, double factor)
        {
            return new Vector(vector.X * factor, vector.Y * factor, vector.Z * factor);
        }

        public static Vector operator *(double factor, Vector vector)
        {
            return vector * factor;
        }
    }

    /// <summary>
    /// An origin with two axes. The properties hand out the stored instances.
    /// </summary>
    public class CoordinateSystem
    {
        public Point Origin { get; set; }
        public Vector AxisX { get; set; }
        public Vector AxisY { get; set; }

        public CoordinateSystem()
            : this(new Point(), new Vector(1, 0, 0), new Vector(0, 1, 0))
        {
        }

        public CoordinateSystem(Point origin, Vector axisX, Vector axisY)
        {
            Origin = origin;
            AxisX = axisX;
            AxisY = axisY;
        }
    }

    /// <summary>
    /// An axis-aligned box. MinPoint and MaxPoint hand out the stored instances.
    /// </summary>
    public class AABB
    {
        public Point MinPoint { get; set; }
        public Point MaxPoint { get; set; }

        public AABB()
            : this(new Point(), new Point())
        {
        }

        public AABB(Point minPoint, Point maxPoint)
        {
            MinPoint = minPoint;
            MaxPoint = maxPoint;
        }
    }

    public class LineSegment
    {
        public Point Point1 { get; set; }
        public Point Point2 { get; set; }

        public LineSegment(Point point1, Point point2)
        {
            Point1 = point1;
            Point2 = point2;
        }

        /// <summary>
        /// The unit vector from Point1 to Point2.
        /// </summary>
        public Vector GetDirectionVector()
        {
            return new Vector(Point2 - Point1).GetNormal();
        }
    }

    public static class Distance
    {
        public static double PointToPoint(Point first, Point second)
        {
            return new Vector(first - second).GetLength();
        }
    }

    /// <summary>
    /// An affine transformation: a 3x3 rotation part and a translation.
    /// </summary>
    public class Matrix
    {
        private readonly double[,] values = new double[3, 4];

        /// <summary>
        /// The transformation that maps coordinates in the given system to the coordinates in which
        /// the system itself is given. Its axes are made unit and square first: X along AxisX, Z
        /// along AxisX x AxisY, Y along Z x X.
        /// </summary>
        internal static Matrix FromSystem(CoordinateSystem system)
        {
            Vector axisX = system.AxisX.GetNormal();
            Vector axisZ = axisX.Cross(system.AxisY).GetNormal();
            Vector axisY = axisZ.Cross(axisX);
            Matrix matrix = new Matrix();
            Vector[] axes = { axisX, axisY, axisZ };
            for (int column = 0; column < 3; column++)
            {
                matrix.values[0, column] = axes[column].X;
                matrix.values[1, column] = axes[column].Y;
                matrix.values[2, column] = axes[column].Z;
            }
            matrix.values[0, 3] = system.Origin.X;
            matrix.values[1, 3] = system.Origin.Y;
            matrix.values[2, 3] = system.Origin.Z;
            return matrix;
        }

        /// <summary>
        /// The inverse of this transformation, whose rotation part is orthonormal.
        /// </summary>
        internal Matrix GetInverse()
        {
            Matrix inverse = new Matrix();
            for (int row = 0; row < 3; row++)
            {
                for (int column = 0; column < 3; column++)
                {
                    inverse.values[row, column] = values[column, row];
                }
                inverse.values[row, 3] = -(values[0, row] * values[0, 3] + values[1, row] * values[1, 3] + values[2, row] * values[2, 3]);
            }
            return inverse;
        }

        public Point Transform(Point point)
        {
            double[] result = new double[3];
            for (int row = 0; row < 3; row++)
            {
                result[row] = values[row, 0] * point.X + values[row, 1] * point.Y + values[row, 2] * point.Z + values[row, 3];
            }
            return new Point(result[0], result[1], result[2]);
        }

        /// <summary>
        /// Turns a direction: the rotation part only.
        /// </summary>
        internal Vector TransformDirection(Vector vector)
        {
            Point moved = Transform(vector) - Transform(new Point());
            return new Vector(moved);
        }
    }
}
