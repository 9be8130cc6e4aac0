/*
 * Tests the program's parsing, geometry and cleanup rules by calling its own methods by name
 * through Scene.Call. Parsing tests use a MainDialog with no controls; model and drawing tests run
 * inside a Scene. Where a method has ref or out parameters, the test passes an object array and
 * reads the written values back from its slots, with slot 0 sometimes overwritten by the return
 * value so that all results sit in one array.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Xunit;
using Point = Tekla.Structures.Geometry3d.Point;
using Polygon = Tekla.Structures.Model.Polygon;
using View = Tekla.Structures.Drawing.View;

namespace CS_Create_Chamfer_Symbols_DR075.Tests
{
    /// <summary>
    /// The rules that the jobs rest on, through the program's own methods.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// The geometry type is found by its full name in the program's assembly, so its static
        /// methods can be reached by name.
        /// </summary>
        private static readonly Type Geometry = typeof(MainDialog).Assembly.GetType("CS_Create_Chamfer_Symbols_DR075.ChamferGeometry");
        /// <summary>
        /// The program's own list delimiter. Test strings are written with spaces, which are
        /// swapped for it.
        /// </summary>
        private static readonly string Delimiter = ResourceStrings.aro(22891);

        /// <summary>
        /// A dialog object for its methods that need no controls.
        /// </summary>
        private static MainDialog Bare()
        {
            // No constructor runs, so no control or field is set. Only methods that touch no
            // controls work on this object, unless a test sets the needed field itself, as the
            // progress bar test does.
            return (MainDialog)FormatterServices.GetUninitializedObject(typeof(MainDialog));
        }

        /// <summary>
        /// Reads the numbers as x,y pairs and leaves Z at the two-argument constructor's value. An
        /// odd count throws at xy[i + 1].
        /// </summary>
        private static List<Point> Points(params double[] xy)
        {
            List<Point> points = new List<Point>();
            for (int i = 0; i < xy.Length; i += 2)
            {
                points.Add(new Point(xy[i], xy[i + 1]));
            }
            return points;
        }

        /// <summary>
        /// Rounding to six places keeps float noise from plane transforms and bisector math out of
        /// the string compare. All expected values here are whole numbers, so no decimal separator
        /// appears.
        /// </summary>
        private static string Text(IEnumerable<Point> points)
        {
            return string.Join(" ", points.Select(point => Math.Round(point.X, 6) + "," + Math.Round(point.Y, 6)));
        }

        [Fact]
        public void CreateChamferReadsModesEdgesAndSymbols()
        {
            MainDialog dialog = Bare();
            // The mode is a plain integer, and the edge and symbol texts are split on the
            // program's delimiter.
            Func<int, string, string, Constants.Chamfering> create = (mode, edges, symbols) => (Constants.Chamfering)Scene.Call(dialog, "CreateChamfer", mode, edges.Replace(" ", Delimiter), symbols.Replace(" ", Delimiter));

            // Mode -1 gives NONE, 0 gives ALL and 1 gives ALL_OUTER. An unknown mode such as 7
            // falls back to ALL. Mode 2 keeps both lists empty even when numbers are given.
            Assert.Equal(Constants.ChamferApplyOptions.APPLY_ON_NONE, create(-1, "1", "1").chamferApplyOn);
            Assert.Equal(Constants.ChamferApplyOptions.APPLY_ON_ALL, create(0, "", "").chamferApplyOn);
            Assert.Equal(Constants.ChamferApplyOptions.APPLY_ON_ALL_OUTER, create(1, "", "").chamferApplyOn);
            Assert.Equal(Constants.ChamferApplyOptions.APPLY_ON_ALL, create(7, "", "").chamferApplyOn);
            Constants.Chamfering numbered = create(2, "1 2", "1 2");
            Assert.Equal(Constants.ChamferApplyOptions.APPLY_ON_OUTER_NUMBERED, numbered.chamferApplyOn);
            Assert.Empty(numbered.edgeList);
            Assert.Empty(numbered.symbolList);

            // Edges "1 x 0  -2 3" give {0, 2}: 1 becomes 0 and 3 becomes 2, while the text, zero,
            // negative and empty entries are dropped. Symbols keep one slot per entry: "S4" gives
            // 3 and "7" gives 6, while "12", "x", "0" and "11" each give -1.
            Constants.Chamfering selected = create(3, "1 x 0  -2 3", "S4 12 x 0 11 7");
            Assert.Equal(Constants.ChamferApplyOptions.APPLY_ON_SELECTED, selected.chamferApplyOn);
            Assert.Equal(new[] { 0, 2 }, selected.edgeList);
            Assert.Equal(new[] { 3, -1, -1, -1, -1, 6 }, selected.symbolList);
            Assert.Equal(Constants.ChamferApplyOptions.APPLY_ON_ONLY_OUTER, create(4, "2", "").chamferApplyOn);
        }

        [Fact]
        public void CreateSymbolReadsAnglesAndHeightsInAnyCulture()
        {
            MainDialog dialog = Bare();
            // The thread culture is restored in finally, so later tests never run under de-DE.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                foreach (string name in new[] { "en-US", "de-DE" })
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
                    // In both cultures, "2.5" and "2,5" both read as 2.5. Angle choice 0 gives
                    // -1.0 and choice 3 gives 90.0.
                    Constants.DialogSymbol dotted = (Constants.DialogSymbol)Scene.Call(dialog, "CreateSymbol", "marks", 3, 4, "2.5", 0);
                    Constants.DialogSymbol comma = (Constants.DialogSymbol)Scene.Call(dialog, "CreateSymbol", "marks", 3, 4, "2,5", 3);
                    Assert.Equal(new object[] { "marks", 3, 4, 2.5, -1.0 }, new object[] { dotted.file, dotted.number, dotted.color, dotted.height, dotted.angle });
                    Assert.Equal(new object[] { 2.5, 90.0 }, new object[] { comma.height, comma.angle });
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            // An empty height falls back to 3.0, and angle choice 8 gives 315.0.
            Constants.DialogSymbol plain = (Constants.DialogSymbol)Scene.Call(dialog, "CreateSymbol", "", 0, 0, "", 8);
            Assert.Equal(new object[] { 3.0, 315.0 }, new object[] { plain.height, plain.angle });
        }

        [Fact]
        public void SymbolColoursFallBackToBlack()
        {
            // Colour number 4 maps to blue, and 9, outside the table, falls back to black.
            Assert.Equal(DrawingColors.Blue, Scene.Call(typeof(PartsInView), "GetColor", 4));
            Assert.Equal(DrawingColors.Black, Scene.Call(typeof(PartsInView), "GetColor", 9));
        }

        [Fact]
        public void CornersStartAtTheLowerRightAndRunOneWay()
        {
            int index = 0;
            // The slots are the list, the found index and the bounds. Of (0,0), (100,10), (100,0)
            // and (0,100), the lower right corner is (100,0) at index 2. The bounds run from 0,0
            // to 100,100.
            object[] arguments = { Points(0, 0, 100, 10, 100, 0, 0, 100), index, null };
            Point corner = (Point)Scene.Call(Geometry, "FindCornerPointInList", arguments);
            Assert.Equal("100,0", Text(new[] { corner }));
            Assert.Equal(2, arguments[1]);
            Assert.Equal(new object[] { 0.0, 0.0, 100.0, 100.0 }, new[] { "MinX", "MinY", "MaxX", "MaxY" }.Select(name => Scene.Field(arguments[2], name)));

            // When (100,0) appears twice, the first one found, at index 0, is taken.
            arguments = new object[] { Points(100, 0, 0, 0, 100, 0), 0, null };
            Scene.Call(Geometry, "FindCornerPointInList", arguments);
            Assert.Equal(0, arguments[1]);

            // Starting at index 2, the list keeps its order rotated, giving (100,100) first.
            // Starting at index 1, (100,0) leads and the rest follow backwards.
            object[] rotated = { Points(0, 0, 100, 0, 100, 100, 50, 100), 2 };
            Scene.Call(Geometry, "NormalizePointOrder", rotated);
            Assert.Equal("100,100 50,100 0,0 100,0", Text((List<Point>)rotated[0]));
            object[] reversed = { Points(0, 0, 100, 0, 100, 100, 50, 100), 1 };
            Scene.Call(Geometry, "NormalizePointOrder", reversed);
            Assert.Equal("100,0 0,0 50,100 100,100", Text((List<Point>)reversed[0]));
        }

        [Fact]
        public void OnlyCornersOffTheBoundsAreChamferPoints()
        {
            // In this L shape only (400,300) touches no side of the 0..1000 by 0..600 bounds.
            // Points such as (400,600) and (1000,300) lie on a side.
            Polygon l = new Polygon();
            Points(0, 0, 1000, 0, 1000, 300, 400, 300, 400, 600, 0, 600).ForEach(point => l.Points.Add(point));
            object[] arguments = { Points(0, 0, 1000, 0, 1000, 300, 400, 300, 400, 600, 0, 600), 0, null };
            Scene.Call(Geometry, "FindCornerPointInList", arguments);
            Assert.Equal("400,300", Text((List<Point>)Scene.Call(Geometry, "GetPointsOffBounds", l, arguments[2])));
        }

        [Fact]
        public void LabelPointsLieOutsideTheCornerAlongItsBisector()
        {
            List<Point> square = Points(0, 0, 100, 0, 100, 100, 0, 100);
            // The slots are the list, the corner index, an unused slot, the distance and two out
            // values. At distance 0 the label point is the corner itself, and the outs are 1 and
            // 45.
            object[] atCorner = { square, 0, null, 0.0, 0, 0.0 };
            Assert.Equal("0,0", Text(new[] { (Point)Scene.Call(Geometry, "GetChamferLabelPoint", atCorner) }));
            Assert.Equal(new object[] { 1, 45.0 }, new[] { atCorner[4], Math.Round((double)atCorner[5], 6) });

            // A distance of 10√2 from (100,100) along the outward bisector moves 10 in X and 10 in
            // Y, giving (110,110) with outs 3 and 225.
            object[] offset = { square, 2, null, 10.0 * Math.Sqrt(2), 0, 0.0 };
            Assert.Equal("110,110", Text(new[] { (Point)Scene.Call(Geometry, "GetChamferLabelPoint", offset) }));
            Assert.Equal(new object[] { 3, 225.0 }, new[] { offset[4], Math.Round((double)offset[5], 6) });

            // The opening label at (100,0) moves outward the same way, to (110,-10), with outs 2
            // and 135.
            object[] opening = { square, 1, null, 10.0 * Math.Sqrt(2), 0, 0.0 };
            Assert.Equal("110,-10", Text(new[] { (Point)Scene.Call(Geometry, "GetOpeningLabelPoint", opening) }));
            Assert.Equal(new object[] { 2, 135.0 }, new[] { opening[4], Math.Round((double)opening[5], 6) });
        }

        /// <summary>
        /// The outline and chamfer points of a plate come in the current work plane: the global one,
        /// and the coordinate system of a view that looks at the model turned and moved.
        /// </summary>
        [Fact]
        public void ChamferPolygonsComeInTheCurrentPlane()
        {
            using (Scene scene = new Scene())
            {
                // The first plate's cut corner ends at (1000,400) and (900,500). Both lie on its
                // bounds.
                ContourPlate chamfered = Scene.Plate(0, 0, 1000, 0, 1000, 400, 900, 500, 0, 500);
                ContourPlate l = Scene.Plate(2000, 0, 3000, 0, 3000, 300, 2400, 300, 2400, 600, 2000, 600);
                GADrawing drawing = scene.Drawing(out View view);
                Model model = new Model();
                // The same Chamfering object is repeated five times, so every edge is treated as
                // ALL_OUTER.
                List<Constants.Chamfering> outer = Enumerable.Repeat(new Constants.Chamfering { chamferApplyOn = Constants.ChamferApplyOptions.APPLY_ON_ALL_OUTER, edgeList = new List<int>(), symbolList = new List<int>() }, 5).ToList();
                Func<ContourPlate, View, object[]> slice = (plate, seenFrom) =>
                {
                    // Slots 0 to 4 are the inputs, and slots 5 to 7 receive the out values. Slot 0
                    // then takes the returned outlines.
                    object[] arguments = { plate, model, seenFrom, true, outer, null, null, null };
                    arguments[0] = Scene.Call(Geometry, "GetChamferPolygons", arguments);
                    return arguments;
                };

                // In the global plane the outline comes back as given. Slot 5 is empty because the
                // cut corner lies on the bounds.
                object[] global = slice(chamfered, view);
                Assert.Equal(new[] { "0,0 1000,0 1000,400 900,500 0,500" }, ((List<List<Point>>)global[0]).Select(Text));
                Assert.Empty((List<Point>)global[5]);

                // The view's X runs along global Y and its Y along global -X, from (3000,-100). So
                // a global point (gx,gy) becomes (gy+100, 3000-gx): (3000,0) maps to (100,0) and
                // the inner corner (2400,300) to (400,600).
                View turned = new View(drawing.GetSheet(), new CoordinateSystem(new Point(3000, -100, 0), new Vector(0, 1, 0), new Vector(-1, 0, 0)), new AABB(new Point(-5000, -5000, -100), new Point(5000, 5000, 100)));
                turned.Insert();
                // Begin puts the model in the view's plane for the slice. End restores the global
                // plane for the rest of the scene.
                cs_net_lib.SetPlane plane = new cs_net_lib.SetPlane(model);
                plane.Begin(turned.DisplayCoordinateSystem);
                object[] local = slice(l, turned);
                plane.End();
                Assert.Equal(new[] { "100,0 400,0 400,600 700,600 700,1000 100,1000" }, ((List<List<Point>>)local[0]).Select(Text));
                Assert.Equal("400,600", Text((List<Point>)local[5]));
                Assert.Empty((List<List<Point>>)local[6]);
            }
        }

        [Fact]
        public void PartsOfImportedSolidsOrUnwantedMaterialAreNotUsed()
        {
            using (new Scene())
            {
                // A default plate is accepted, while a glass one, a Brep and null are refused.
                ContourPlate steel = Scene.Plate(0, 0, 100, 0, 100, 100);
                ContourPlate glass = Scene.Plate(0, 0, 100, 0, 100, 100);
                glass.Material.MaterialString = "glass";
                Assert.True(Constants.IsPartValidToUse(steel));
                Assert.False(Constants.IsPartValidToUse(glass));
                Assert.False(Constants.IsPartValidToUse(new Brep()));
                Assert.False(Constants.IsPartValidToUse(null));
            }
        }

        /// <summary>
        /// Only the program's own symbols go, and with a list of part ids only those parts' ones.
        /// </summary>
        [Fact]
        public void DeleteSymbolsTakesOnlyTheProgramsOwn()
        {
            using (Scene scene = new Scene())
            {
                GADrawing drawing = scene.Drawing(out View view);
                scene.Open(drawing);
                // Id 0 inserts a symbol with no user properties. Positive ids get the program's
                // mark and the part id.
                Func<int, Symbol> insert = id =>
                {
                    Symbol symbol = new Symbol(view, new Point(id, 0), new SymbolInfo("marks", 1), new Symbol.SymbolAttributes());
                    Assert.True(symbol.Insert());
                    if (id > 0)
                    {
                        symbol.SetUserProperty(ResourceStrings.aro(16701), ResourceStrings.aro(16726));
                        symbol.SetUserProperty(ResourceStrings.aro(16748), id);
                    }
                    return symbol;
                };
                Symbol foreign = insert(0);
                insert(1);
                Symbol second = insert(2);
                // With ids {1, 3}, only symbol 1 goes: 3 has no symbol, and the unmarked one
                // stays. With null, every marked symbol goes.
                Scene.Call(typeof(CreateChamfers), "DeleteSymbols", view.GetAllObjects(), new List<int> { 1, 3 });
                Assert.Equal(new[] { foreign, second }, Scene.Objects<Symbol>(view));
                Scene.Call(typeof(CreateChamfers), "DeleteSymbols", view.GetAllObjects(), null);
                Assert.Equal(new[] { foreign }, Scene.Objects<Symbol>(view));
            }
        }

        [Fact]
        public void TheProgressBarStaysInItsRange()
        {
            // Reports of 500, 1500 and -5 on a bar with maximum 1000 come out as 500, 1000 and 0.
            MainDialog dialog = Bare();
            ProgressBar bar = new ProgressBar { Maximum = 1000 };
            dialog.progressBar1 = bar;
            foreach (int[] reported in new[] { new[] { 500, 500 }, new[] { 1500, 1000 }, new[] { -5, 0 } })
            {
                Scene.Call(dialog, "UpdateProgressBar", null, new ProgressChangedEventArgs(reported[0], null));
                Assert.Equal(reported[1], bar.Value);
            }
        }
    }
}
