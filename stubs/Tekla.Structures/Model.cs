// Stand-in for the CAD host's model API (namespace Tekla.Structures.Model), written from the program's
// call sites: the open model of the in-process host (see TeklaStructures.cs), its parts and their
// solids, the work plane and the host's events. Every coordinate that goes in or comes out is in the
// current work plane; the model keeps its geometry in global coordinates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Model
{
    /// <summary>
    /// A connection to the model that is open in the host.
    /// </summary>
    public class Model
    {
        public bool GetConnectionStatus()
        {
            return Host.Current != null;
        }

        /// <summary>
        /// Changes take effect when they are made, so there is nothing left to commit.
        /// </summary>
        public bool CommitChanges()
        {
            return GetConnectionStatus();
        }

        public ModelObject SelectModelObject(Identifier identifier)
        {
            ModelObject modelObject;
            Host.Require().Objects.TryGetValue(identifier.ID, out modelObject);
            return modelObject;
        }

        public ModelInfo GetInfo()
        {
            return new ModelInfo(Host.Require().Folder);
        }

        public ModelObjectSelector GetModelObjectSelector()
        {
            return new ModelObjectSelector();
        }

        public WorkPlaneHandler GetWorkPlaneHandler()
        {
            return new WorkPlaneHandler();
        }
    }

    public class ModelInfo
    {
        public string ModelPath { get; private set; }

        internal ModelInfo(string modelPath)
        {
            ModelPath = modelPath;
        }
    }

    public class WorkPlaneHandler
    {
        public TransformationPlane GetCurrentTransformationPlane()
        {
            return Host.Require().WorkPlane;
        }

        public bool SetCurrentTransformationPlane(TransformationPlane plane)
        {
            Host.Require().WorkPlane = plane;
            return true;
        }
    }

    /// <summary>
    /// A work plane: a coordinate system given in global coordinates.
    /// </summary>
    public class TransformationPlane
    {
        public Matrix TransformationMatrixToGlobal { get; private set; }
        public Matrix TransformationMatrixToLocal { get; private set; }

        /// <summary>
        /// The global plane.
        /// </summary>
        public TransformationPlane()
            : this(new CoordinateSystem())
        {
        }

        public TransformationPlane(CoordinateSystem coordinateSystem)
        {
            TransformationMatrixToGlobal = Matrix.FromSystem(coordinateSystem);
            TransformationMatrixToLocal = TransformationMatrixToGlobal.GetInverse();
        }
    }

    public class ModelObjectSelector
    {
        /// <summary>
        /// The parts whose solids meet the box between the two points of the current work plane.
        /// </summary>
        public ModelObjectEnumerator GetObjectsByBoundingBox(Point minPoint, Point maxPoint)
        {
            List<ModelObject> found = new List<ModelObject>();
            foreach (Part part in Host.Require().Objects.Values.OfType<Part>())
            {
                Solid solid = part.GetSolid();
                if (solid.MinimumPoint.X <= maxPoint.X && solid.MaximumPoint.X >= minPoint.X
                    && solid.MinimumPoint.Y <= maxPoint.Y && solid.MaximumPoint.Y >= minPoint.Y
                    && solid.MinimumPoint.Z <= maxPoint.Z && solid.MaximumPoint.Z >= minPoint.Z)
                {
                    found.Add(part);
                }
            }
            return new ModelObjectEnumerator(found);
        }
    }

    public class ModelObjectEnumerator : IEnumerable
    {
        private readonly List<ModelObject> objects;

        internal ModelObjectEnumerator(List<ModelObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public abstract class ModelObject
    {
        private readonly Dictionary<string, object> userProperties = new Dictionary<string, object>();

        /// <summary>
        /// ID 0 until the object is inserted.
        /// </summary>
        public Identifier Identifier { get; private set; } = new Identifier();

        /// <summary>
        /// True while the object is in the open model.
        /// </summary>
        public bool Select()
        {
            Host host = Host.Current;
            ModelObject stored;
            return host != null && host.Objects.TryGetValue(Identifier.ID, out stored) && stored == this;
        }

        public bool SetUserProperty(string name, int value)
        {
            userProperties[name] = value;
            return true;
        }

        internal void AddToModel(Host host)
        {
            Identifier = new Identifier(host.NextId());
            host.Objects.Add(Identifier.ID, this);
        }
    }

    public class Profile
    {
        public string ProfileString { get; set; } = "";
    }

    public class Material
    {
        public string MaterialString { get; set; } = "";
    }

    /// <summary>
    /// An assembly: its main part and the parts added to it.
    /// </summary>
    public class Assembly
    {
        private readonly Part mainPart;

        internal Assembly(Part mainPart)
        {
            this.mainPart = mainPart;
        }

        public Part GetMainPart()
        {
            return mainPart;
        }

        /// <summary>
        /// The user adds a part to this assembly, where it is a secondary part.
        /// </summary>
        public bool Add(Part part)
        {
            part.assembly = this;
            return true;
        }
    }

    /// <summary>
    /// A part. It is the main part of its own assembly unless it is added to another one.
    /// </summary>
    public abstract class Part : ModelObject
    {
        internal Assembly assembly;
        private CoordinateSystem globalSystem = new CoordinateSystem();
        private List<Face> globalFaces = new List<Face>();
        private List<Point> globalExtent = new List<Point>();

        protected Part()
        {
            assembly = new Assembly(this);
        }

        /// <summary>
        /// The part's extreme points in global coordinates.
        /// </summary>
        internal List<Point> GlobalExtent
        {
            get { return globalExtent; }
        }

        public Profile Profile { get; set; } = new Profile();
        public Material Material { get; set; } = new Material();
        public string Class { get; set; } = "";

        /// <summary>
        /// Puts the part into the open model. Its input points are read in the current work plane.
        /// </summary>
        public bool Insert()
        {
            Host host = Host.Require();
            if (Identifier.ID != 0)
            {
                return false;
            }
            Place(host.WorkPlane.TransformationMatrixToGlobal, out globalSystem, out globalFaces, out globalExtent);
            AddToModel(host);
            return true;
        }

        /// <summary>
        /// Gives the part's coordinate system, faces and extreme points in global coordinates.
        /// </summary>
        protected abstract void Place(Matrix toGlobal, out CoordinateSystem system, out List<Face> faces, out List<Point> extent);

        /// <summary>
        /// Leaves value unchanged when the part has no such property. MATERIAL_TYPE gives the
        /// part's material.
        /// </summary>
        public bool GetReportProperty(string name, ref string value)
        {
            if (name == "MATERIAL_TYPE" && Material.MaterialString != "")
            {
                value = Material.MaterialString;
                return true;
            }
            return false;
        }

        public Assembly GetAssembly()
        {
            return assembly;
        }

        public CoordinateSystem GetCoordinateSystem()
        {
            Matrix toCurrent = Host.ToCurrent;
            return new CoordinateSystem(toCurrent.Transform(globalSystem.Origin), toCurrent.TransformDirection(globalSystem.AxisX), toCurrent.TransformDirection(globalSystem.AxisY));
        }

        public Solid GetSolid()
        {
            Matrix toCurrent = Host.ToCurrent;
            List<Face> faces = globalFaces.Select(face => new Face(face.Loops.Select(loop => loop.Select(toCurrent.Transform).ToList()).ToList())).ToList();
            return new Solid(faces, globalExtent.Select(toCurrent.Transform).ToList());
        }

        /// <summary>
        /// Nothing here cuts parts, so a part has no boolean objects.
        /// </summary>
        public ModelObjectEnumerator GetBooleans()
        {
            return new ModelObjectEnumerator(new List<ModelObject>());
        }
    }

    /// <summary>
    /// A plate made from a contour of points and a thickness, with optional openings cut through it.
    /// It lies on the side that the contour's normal points to (seen from there, the contour runs
    /// counter-clockwise). Its coordinate system starts at the first point, with X along the first
    /// edge and Y in the contour's plane.
    /// </summary>
    public class ContourPlate : Part
    {
        private readonly List<Point> contour;
        private readonly double thickness;
        private readonly List<Point>[] openings;

        public ContourPlate(List<Point> contour, double thickness, params List<Point>[] openings)
        {
            this.contour = contour;
            this.thickness = thickness;
            this.openings = openings;
        }

        protected override void Place(Matrix toGlobal, out CoordinateSystem system, out List<Face> faces, out List<Point> extent)
        {
            List<Point> bottom = contour.Select(toGlobal.Transform).ToList();
            Vector normal = new Vector();
            for (int i = 0; i < bottom.Count; i++)
            {
                Point current = bottom[i];
                Point next = bottom[(i + 1) % bottom.Count];
                normal.X += (current.Y - next.Y) * (current.Z + next.Z);
                normal.Y += (current.Z - next.Z) * (current.X + next.X);
                normal.Z += (current.X - next.X) * (current.Y + next.Y);
            }
            if (normal.Normalize(thickness) == 0.0)
            {
                throw new ArgumentException("The contour spans no plane.");
            }
            List<List<Point>> bottomLoops = new List<List<Point>> { bottom };
            bottomLoops.AddRange(openings.Select(opening => opening.Select(toGlobal.Transform).ToList()));
            List<List<Point>> topLoops = bottomLoops.Select(loop => loop.Select(point => point + normal).ToList()).ToList();
            faces = new List<Face>
            {
                new Face(bottomLoops.Select(loop => Enumerable.Reverse(loop).ToList()).ToList()),
                new Face(topLoops)
            };
            for (int loop = 0; loop < bottomLoops.Count; loop++)
            {
                for (int i = 0; i < bottomLoops[loop].Count; i++)
                {
                    int next = (i + 1) % bottomLoops[loop].Count;
                    faces.Add(new Face(new List<List<Point>> { new List<Point> { bottomLoops[loop][i], bottomLoops[loop][next], topLoops[loop][next], topLoops[loop][i] } }));
                }
            }
            Vector axisX = new Vector(bottom[1] - bottom[0]);
            system = new CoordinateSystem(bottom[0], axisX, normal.Cross(axisX));
            extent = bottomLoops[0].Concat(topLoops[0]).ToList();
        }
    }

    /// <summary>
    /// A beam between two points. The host's profile catalogue is not here, so its solid has no
    /// faces: it spans only the beam's axis.
    /// </summary>
    public class Beam : Part
    {
        private readonly Point startPoint;
        private readonly Point endPoint;

        public Beam(Point startPoint, Point endPoint)
        {
            this.startPoint = startPoint;
            this.endPoint = endPoint;
        }

        protected override void Place(Matrix toGlobal, out CoordinateSystem system, out List<Face> faces, out List<Point> extent)
        {
            Point start = toGlobal.Transform(startPoint);
            Point end = toGlobal.Transform(endPoint);
            Vector axisX = new Vector(end - start);
            Vector side = Math.Abs(axisX.GetNormal().Z) < 0.999 ? new Vector(0, 0, 1) : new Vector(1, 0, 0);
            system = new CoordinateSystem(start, axisX, side.Cross(axisX));
            faces = new List<Face>();
            extent = new List<Point> { start, end };
        }
    }

    /// <summary>
    /// A part from imported geometry.
    /// </summary>
    public class Brep : Part
    {
        protected override void Place(Matrix toGlobal, out CoordinateSystem system, out List<Face> faces, out List<Point> extent)
        {
            system = new CoordinateSystem(toGlobal.Transform(new Point()), toGlobal.TransformDirection(new Vector(1, 0, 0)), toGlobal.TransformDirection(new Vector(0, 1, 0)));
            faces = new List<Face>();
            extent = new List<Point>();
        }
    }

    public class BooleanPart : ModelObject
    {
        public Part OperativePart { get; set; }
    }

    /// <summary>
    /// A part's solid in the current work plane: its faces and the corners of its bounding box.
    /// </summary>
    public class Solid
    {
        public enum SolidCreationTypeEnum
        {
            FITTED
        }

        public Point MinimumPoint { get; private set; }
        public Point MaximumPoint { get; private set; }
        public List<Face> Faces { get; private set; }

        internal Solid(List<Face> faces, List<Point> extent)
        {
            Faces = faces;
            MinimumPoint = extent.Count == 0 ? new Point() : new Point(extent.Min(p => p.X), extent.Min(p => p.Y), extent.Min(p => p.Z));
            MaximumPoint = extent.Count == 0 ? new Point() : new Point(extent.Max(p => p.X), extent.Max(p => p.Y), extent.Max(p => p.Z));
        }
    }

    /// <summary>
    /// A plane face of a solid: its outer loop of vertices first, then the loops of its openings.
    /// </summary>
    public class Face
    {
        public List<List<Point>> Loops { get; private set; }

        internal Face(List<List<Point>> loops)
        {
            Loops = loops;
        }
    }

    public class Polygon
    {
        public ArrayList Points { get; set; } = new ArrayList();
    }

    public class Events
    {
        public delegate void TeklaStructuresExitDelegate();

        public event TeklaStructuresExitDelegate TeklaStructuresExit;

        /// <summary>
        /// Events arrive only after this call.
        /// </summary>
        public void Register()
        {
            Host host = Host.Require();
            if (!host.Listeners.Contains(this))
            {
                host.Listeners.Add(this);
            }
        }

        internal void RaiseTeklaStructuresExit()
        {
            TeklaStructuresExitDelegate handler = TeklaStructuresExit;
            if (handler != null)
            {
                handler();
            }
        }
    }
}
