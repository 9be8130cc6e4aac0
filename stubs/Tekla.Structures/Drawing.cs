// Stand-in for the CAD host's drawing API (namespaces Tekla.Structures.Drawing and .Drawing.UI),
// written from the program's call sites: the drawings of the in-process host's open model (see
// TeklaStructures.cs), their views, the parts drawn in them and the symbols and polygons put into
// them, with the drawing list and the selections the user makes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tekla.Structures.Drawing.UI;
using Tekla.Structures.Geometry3d;

namespace Tekla.Structures.Drawing
{
    public class DrawingHandler
    {
        public bool GetConnectionStatus()
        {
            return Host.Current != null;
        }

        /// <summary>
        /// The open drawing, or null when none is open.
        /// </summary>
        public Drawing GetActiveDrawing()
        {
            return Host.Require().ActiveDrawing;
        }

        /// <summary>
        /// Opens the drawing. Another drawing must be closed first.
        /// </summary>
        public bool SetActiveDrawing(Drawing drawing, bool showDrawing)
        {
            Host host = Host.Require();
            if (host.ActiveDrawing != null && host.ActiveDrawing != drawing)
            {
                return false;
            }
            host.ActiveDrawing = drawing;
            return true;
        }

        /// <summary>
        /// Closes the open drawing and ends the selection in it. Changes are kept as they are made,
        /// so there is nothing left to save.
        /// </summary>
        public bool CloseActiveDrawing(bool saveChanges)
        {
            Host host = Host.Require();
            if (host.ActiveDrawing == null)
            {
                return false;
            }
            host.ActiveDrawing = null;
            host.SelectedObjects.Clear();
            return true;
        }

        public DrawingObjectSelector GetDrawingObjectSelector()
        {
            return new DrawingObjectSelector();
        }

        public DrawingSelector GetDrawingSelector()
        {
            return new DrawingSelector();
        }
    }

    /// <summary>
    /// A drawing of the drawing list, with its sheet.
    /// </summary>
    public abstract class Drawing
    {
        private readonly ContainerView sheet;

        protected Drawing()
        {
            sheet = new ContainerView(this);
        }

        /// <summary>
        /// The user adds the drawing to the drawing list.
        /// </summary>
        public bool Insert()
        {
            Host host = Host.Require();
            if (!host.Drawings.Contains(this))
            {
                host.Drawings.Add(this);
            }
            return true;
        }

        public ContainerView GetSheet()
        {
            return sheet;
        }

        /// <summary>
        /// Changes are kept as they are made, so there is nothing left to commit.
        /// </summary>
        public bool CommitChanges()
        {
            return Host.Current != null;
        }

        public bool IsSameDatabaseObject(Drawing other)
        {
            return other == this;
        }
    }

    /// <summary>
    /// A general arrangement drawing.
    /// </summary>
    public class GADrawing : Drawing
    {
    }

    /// <summary>
    /// The sheet of a drawing, which holds its views.
    /// </summary>
    public class ContainerView
    {
        internal readonly Drawing Drawing;
        internal readonly List<View> Views = new List<View>();

        internal ContainerView(Drawing drawing)
        {
            Drawing = drawing;
        }

        public DrawingObjectEnumerator GetViews()
        {
            return new DrawingObjectEnumerator(Views.Cast<DrawingObject>());
        }
    }

    /// <summary>
    /// An object in a drawing, with its user properties.
    /// </summary>
    public abstract class DrawingObject
    {
        private readonly Dictionary<string, object> userProperties = new Dictionary<string, object>();

        /// <summary>
        /// The view the object lies in, while it is inserted.
        /// </summary>
        internal View View;

        /// <summary>
        /// True while the object is in its view.
        /// </summary>
        public virtual bool Select()
        {
            return View != null && View.Objects.Contains(this);
        }

        public bool Modify()
        {
            return Select();
        }

        /// <summary>
        /// Takes the object out of its view; its drawing must be open.
        /// </summary>
        public bool Delete()
        {
            if (!Select() || !View.IsInActiveDrawing())
            {
                return false;
            }
            View.Objects.Remove(this);
            View = null;
            return true;
        }

        public bool SetUserProperty(string name, string value)
        {
            userProperties[name] = value;
            return true;
        }

        public bool SetUserProperty(string name, int value)
        {
            userProperties[name] = value;
            return true;
        }

        public bool GetUserProperty(string name, ref string value)
        {
            return ReadUserProperty(name, ref value);
        }

        public bool GetUserProperty(string name, ref int value)
        {
            return ReadUserProperty(name, ref value);
        }

        /// <summary>
        /// Leaves value unchanged when the object has no such property of type T.
        /// </summary>
        private bool ReadUserProperty<T>(string name, ref T value)
        {
            object stored;
            if (!userProperties.TryGetValue(name, out stored) || !(stored is T))
            {
                return false;
            }
            value = (T)stored;
            return true;
        }

        /// <summary>
        /// Puts the object into the view; the view's drawing must be open.
        /// </summary>
        internal bool InsertInto(View view)
        {
            if (View != null || view == null || !view.IsInActiveDrawing())
            {
                return false;
            }
            View = view;
            view.Objects.Add(this);
            return true;
        }
    }

    /// <summary>
    /// A view of a drawing: where it looks at the model (its display coordinate system), the depth
    /// of model it shows (its restriction box, in view coordinates), its scale, type and name.
    /// </summary>
    public class View : DrawingObject
    {
        public enum ViewTypes
        {
            UnknownViewType,
            ModelView,
            BackView,
            DetailView,
            EndView,
            FrontView,
            _3DView,
            SectionView,
            TopView
        }

        public class ViewAttributes
        {
            public double Scale { get; set; } = 1.0;
        }

        private readonly ContainerView sheet;
        private readonly CoordinateSystem displayCoordinateSystem;
        private readonly AABB restrictionBox;

        /// <summary>
        /// The symbols and polygons put into the view.
        /// </summary>
        internal readonly List<DrawingObject> Objects = new List<DrawingObject>();

        public View(ContainerView sheet, CoordinateSystem displayCoordinateSystem, AABB restrictionBox)
        {
            this.sheet = sheet;
            this.displayCoordinateSystem = displayCoordinateSystem;
            this.restrictionBox = restrictionBox;
        }

        public ViewAttributes Attributes { get; set; } = new ViewAttributes();
        public ViewTypes ViewType { get; set; }
        public string Name { get; set; } = "";

        /// <summary>
        /// Read afresh on every call, as from the drawing's database.
        /// </summary>
        public CoordinateSystem DisplayCoordinateSystem
        {
            get { return new CoordinateSystem(new Point(displayCoordinateSystem.Origin), new Vector(displayCoordinateSystem.AxisX), new Vector(displayCoordinateSystem.AxisY)); }
        }

        /// <summary>
        /// Read afresh on every call, as from the drawing's database.
        /// </summary>
        public AABB RestrictionBox
        {
            get { return new AABB(new Point(restrictionBox.MinPoint), new Point(restrictionBox.MaxPoint)); }
        }

        /// <summary>
        /// The user adds the view to its sheet.
        /// </summary>
        public bool Insert()
        {
            if (!sheet.Views.Contains(this))
            {
                sheet.Views.Add(this);
            }
            return true;
        }

        public override bool Select()
        {
            return sheet.Views.Contains(this);
        }

        public bool IsSameDatabaseObject(View other)
        {
            return other == this;
        }

        internal bool IsInActiveDrawing()
        {
            Host host = Host.Current;
            return host != null && host.ActiveDrawing == sheet.Drawing && Select();
        }

        /// <summary>
        /// A drawing part for every model part that meets the restriction box, then the symbols and
        /// polygons put into the view.
        /// </summary>
        public DrawingObjectEnumerator GetAllObjects()
        {
            Matrix toView = new Model.TransformationPlane(displayCoordinateSystem).TransformationMatrixToLocal;
            List<DrawingObject> objects = new List<DrawingObject>();
            foreach (Model.Part part in Host.Require().Objects.Values.OfType<Model.Part>())
            {
                List<Point> extent = part.GlobalExtent.Select(toView.Transform).ToList();
                if (extent.Count > 0
                    && extent.Min(p => p.X) <= restrictionBox.MaxPoint.X && extent.Max(p => p.X) >= restrictionBox.MinPoint.X
                    && extent.Min(p => p.Y) <= restrictionBox.MaxPoint.Y && extent.Max(p => p.Y) >= restrictionBox.MinPoint.Y
                    && extent.Min(p => p.Z) <= restrictionBox.MaxPoint.Z && extent.Max(p => p.Z) >= restrictionBox.MinPoint.Z)
                {
                    objects.Add(new Part(part.Identifier, this));
                }
            }
            objects.AddRange(Objects);
            return new DrawingObjectEnumerator(objects);
        }

        public DrawingObjectEnumerator GetAllObjects(Type[] types)
        {
            List<DrawingObject> objects = new List<DrawingObject>();
            DrawingObjectEnumerator all = GetAllObjects();
            while (all.MoveNext())
            {
                if (types.Any(type => type.IsInstanceOfType(all.Current)))
                {
                    objects.Add(all.Current);
                }
            }
            return new DrawingObjectEnumerator(objects);
        }
    }

    /// <summary>
    /// A model part as drawn in a view.
    /// </summary>
    public class Part : DrawingObject
    {
        private readonly View partView;

        internal Part(Identifier modelIdentifier, View view)
        {
            ModelIdentifier = modelIdentifier;
            partView = view;
        }

        public Identifier ModelIdentifier { get; private set; }

        public View GetView()
        {
            return partView;
        }

        public override bool Select()
        {
            return partView.Select();
        }
    }

    /// <summary>
    /// Steps forward through a list read when the enumerator was made.
    /// </summary>
    public abstract class ListEnumerator<T>
    {
        private protected readonly List<T> items;
        private int index = -1;

        internal ListEnumerator(IEnumerable<T> items)
        {
            this.items = items.ToList();
        }

        public T Current
        {
            get { return items[index]; }
        }

        public bool MoveNext()
        {
            if (index < items.Count)
            {
                index++;
            }
            return index < items.Count;
        }

        public void Reset()
        {
            index = -1;
        }
    }

    public class DrawingObjectEnumerator : ListEnumerator<DrawingObject>
    {
        internal DrawingObjectEnumerator(IEnumerable<DrawingObject> objects)
            : base(objects)
        {
        }

        /// <summary>
        /// Objects come back fully read either way.
        /// </summary>
        public bool SelectInstances { get; set; }

        public int GetSize()
        {
            return items.Count;
        }
    }

    public class DrawingEnumerator : ListEnumerator<Drawing>
    {
        internal DrawingEnumerator(IEnumerable<Drawing> drawings)
            : base(drawings)
        {
        }
    }

    /// <summary>
    /// A symbol from a symbol library, placed at a point given in the view's coordinates.
    /// </summary>
    public class Symbol : DrawingObject
    {
        public class SymbolAttributes
        {
            public double Height { get; set; }
            public DrawingColors Color { get; set; }
            public double Angle { get; set; }
            public SymbolPlacing PreferredPlacing { get; set; }
        }

        private readonly View symbolView;

        public Symbol(View view, Point insertionPoint, SymbolInfo symbolInfo, SymbolAttributes attributes)
        {
            symbolView = view;
            InsertionPoint = insertionPoint;
            SymbolInfo = symbolInfo;
            Attributes = attributes;
        }

        public Point InsertionPoint { get; set; }
        public SymbolInfo SymbolInfo { get; set; }
        public SymbolAttributes Attributes { get; set; }

        public bool Insert()
        {
            return InsertInto(symbolView);
        }
    }

    public class SymbolInfo
    {
        public SymbolInfo(string symbolFile, int symbolIndex)
        {
            SymbolFile = symbolFile;
            SymbolIndex = symbolIndex;
        }

        public string SymbolFile { get; set; }
        public int SymbolIndex { get; set; }
    }

    /// <summary>
    /// How a symbol is placed.
    /// </summary>
    public sealed class SymbolPlacing
    {
        internal SymbolPlacing(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public static class PreferredSymbolPlacingTypes
    {
        /// <summary>
        /// Placed at one point.
        /// </summary>
        public static SymbolPlacing PointPlacingType()
        {
            return new SymbolPlacing("Point");
        }
    }

    public enum DrawingColors
    {
        White,
        Black,
        Red,
        Green,
        Blue,
        Turquoise,
        Yellow,
        Pink,
        Blowen,
        Violet,
        Petrol,
        Orange,
        Grey
    }

    /// <summary>
    /// Hatch colours are given by number only.
    /// </summary>
    public enum DrawingHatchColors
    {
    }

    public enum LineTypes
    {
        SolidLine
    }

    public class PointList : List<Point>
    {
    }

    public class StringList : List<string>
    {
    }

    /// <summary>
    /// A closed polygon drawn through points of a view, with its line and hatch.
    /// </summary>
    public class Polygon : DrawingObject
    {
        public class LineAttributes
        {
            public DrawingColors Color { get; set; }
            public LineTypes Type { get; set; }
        }

        public class HatchAttributes
        {
            public double Angle { get; set; }
            public string Name { get; set; } = "";
            public DrawingHatchColors Color { get; set; }
            public double ScaleX { get; set; } = 1.0;
            public double ScaleY { get; set; } = 1.0;
        }

        public class PolygonAttributes
        {
            public LineAttributes Line { get; set; } = new LineAttributes();
            public HatchAttributes Hatch { get; set; } = new HatchAttributes();

            /// <summary>
            /// The host's attribute files are not here, so nothing is loaded.
            /// </summary>
            public bool LoadAttributes(string file)
            {
                return false;
            }
        }

        private readonly View polygonView;

        public Polygon(View view, PointList points)
        {
            polygonView = view;
            Points = points;
        }

        public PointList Points { get; private set; }
        public PolygonAttributes Attributes { get; set; } = new PolygonAttributes();

        public bool Insert()
        {
            return InsertInto(polygonView);
        }
    }

    public static class SymbolLibrary
    {
        /// <summary>
        /// The names of the symbol library files (*.sym) in the open model's folder, in order. The
        /// flag changes nothing here.
        /// </summary>
        public static StringList GetSymbolLibraries(bool includeAll)
        {
            StringList libraries = new StringList();
            Host host = Host.Require();
            if (Directory.Exists(host.Folder))
            {
                libraries.AddRange(Directory.GetFiles(host.Folder, "*.sym").Select(Path.GetFileNameWithoutExtension).OrderBy(name => name, StringComparer.Ordinal));
            }
            return libraries;
        }
    }
}

namespace Tekla.Structures.Drawing.UI
{
    /// <summary>
    /// The objects the user selected in the open drawing.
    /// </summary>
    public class DrawingObjectSelector
    {
        public DrawingObjectEnumerator GetSelected()
        {
            Host host = Host.Require();
            return new DrawingObjectEnumerator(host.ActiveDrawing == null ? new List<DrawingObject>() : host.SelectedObjects);
        }

        /// <summary>
        /// The user selects an object of the open drawing.
        /// </summary>
        public bool SelectObject(DrawingObject drawingObject)
        {
            Host host = Host.Require();
            host.SelectedObjects.Add(drawingObject);
            return true;
        }
    }

    /// <summary>
    /// The drawings the user selected in the drawing list.
    /// </summary>
    public class DrawingSelector
    {
        public DrawingEnumerator GetSelected()
        {
            return new DrawingEnumerator(Host.Require().SelectedDrawings);
        }

        /// <summary>
        /// The user selects a drawing in the drawing list.
        /// </summary>
        public bool SelectDrawing(Drawing drawing)
        {
            Host host = Host.Require();
            if (!host.Drawings.Contains(drawing))
            {
                return false;
            }
            host.SelectedDrawings.Add(drawing);
            return true;
        }
    }
}
