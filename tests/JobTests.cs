using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Drawing;
using Tekla.Structures.Model;
using Xunit;
using View = Tekla.Structures.Drawing.View;
using Point = Tekla.Structures.Geometry3d.Point;

namespace CS_Create_Chamfer_Symbols_DR075.Tests
{
    /// <summary>
    /// One test for each job of the dialog, run as a user runs it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// The edge and symbol boxes split their text on this separator, so typed lists are built
        /// from it rather than from a fixed character.
        /// </summary>
        private static readonly string Delimiter = ResourceStrings.aro(22891);

        /// <summary>
        /// Starts a program of the test's folder with mono, with no model open.
        /// </summary>
        private static Process Start(string program, string arguments)
        {
            // Shell execution must be off for the output streams to be redirected.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, program) + "\" " + arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            // The child gets no HOST_MODEL_FOLDER from this process, so it starts with no model
            // open.
            start.EnvironmentVariables.Remove("HOST_MODEL_FOLDER");
            return Process.Start(start);
        }

        [Fact]
        public void StartEndsAtTheLicenceGate()
        {
            using (Process program = Start("CS_Create_Chamfer_Symbols_DR075.exe", ""))
            {
                // Read to the end before the wait, since waiting first could leave the child
                // blocked on a full pipe.
                string error = program.StandardError.ReadToEnd();
                Assert.True(program.WaitForExit(30000));
                // The refusal still ends with code 0; only the text on standard error tells it
                // apart.
                Assert.Equal(0, program.ExitCode);
                Assert.Contains("refused", error);
            }
        }

        [Fact]
        public void DialogOpensOnTheModelAndEndsWithoutOne()
        {
            using (Scene scene = new Scene("marks", "arrows"))
            {
                scene.OpenDialog();
                Assert.Equal("1.0.0.0", scene.Control<Label>("versionLabel").Text);
                foreach (string name in new[] { "primaryAngleCombo", "fourthCombo", "fourthIndexCombo", "secondaryIndexCombo", "circleCombo", "gridCombo", "colorNameCombo", "repeatCombo", "cornerHatchCombo", "cornerStyleCombo", "extraSymbolComboBox", "openingSymbolFile" })
                {
                    // The scene is given marks then arrows; every symbol-file combo lists them
                    // sorted, so index 1 is "marks".
                    Assert.Equal(new object[] { "arrows", "marks" }, scene.Control<ComboBox>(name).Items.Cast<object>());
                }
                foreach (string name in new[] { "firstColorCombo", "fourthColorCombo", "symbol3Color", "secondColorCombo", "crossCombo", "snapCombo", "colorCombo", "patternCombo", "cornerFillColorCombo", "cornerWeightCombo", "extraColorComboBox", "openingSymbolColor" })
                {
                    // Fourteen colours with index 4 chosen, the index GetColor turns into blue.
                    Assert.Equal(14, scene.Control<ComboBox>(name).Items.Count);
                    Assert.Equal(4, scene.Control<ComboBox>(name).SelectedIndex);
                }
                foreach (string name in new[] { "primaryIndexCombo", "fifthIndexCombo", "fourthRotationCombo", "symbol4Number", "plusCombo", "offsetCombo", "fillCombo", "styleCombo", "cornerSnapCombo", "cornerScaleCombo", "extraNumberComboBox", "openingSymbolNumber" })
                {
                    // Symbol numbers 0 to 255, with number 2 chosen.
                    Assert.Equal(Enumerable.Range(0, 256).Cast<object>(), scene.Control<ComboBox>(name).Items.Cast<object>());
                    Assert.Equal(2, scene.Control<ComboBox>(name).SelectedIndex);
                }
                foreach (string name in new[] { "angleValueCombo", "fourthAngleCombo", "symbol3Angle", "secondaryAngleCombo", "lineCombo", "hatchCombo", "symbol7Angle", "scaleCombo", "cornerRepeatCombo", "cornerCombo", "extraAngleComboBox", "openingSymbolAngle" })
                {
                    // Nine angles: index 0 reads as -1 and index i above it as (i-1)*45 degrees,
                    // so 3 gives 90 and 8 gives 315.
                    Assert.Equal(9, scene.Control<ComboBox>(name).Items.Count);
                    Assert.Equal(0, scene.Control<ComboBox>(name).SelectedIndex);
                }
                Assert.Equal(9, scene.Control<ComboBox>("customViewTypeComboBox").Items.Count);
                Assert.Equal(Constants.drawingTypes.Select(type => type.Item2).Cast<object>(), scene.Control<ComboBox>("customViewOpenTypeComboBox").Items.Cast<ComboboxItem>().Select(item => item.Value));
            }
            using (Process dialog = Start("CS_Create_Chamfer_Symbols_DR075.Tests.exe", ""))
            {
                // Each message box the harness closed appears here as caption, colon and text.
                string shown = dialog.StandardOutput.ReadToEnd();
                Assert.True(dialog.WaitForExit(30000));
                // The process ends with 255 although Harness.Main returns 0 when it reaches its
                // end.
                Assert.Equal(255, dialog.ExitCode);
                Assert.Contains(ResourceStrings.aro(16506) + ": " + ResourceStrings.aro(16455), shown);
            }
        }

        [Fact]
        public void SettingsEnableTheirFieldsAndAreWhatARunReads()
        {
            using (Scene scene = new Scene("marks", "arrows"))
            {
                scene.OpenDialog();
                ImageListComboBox modes = scene.Control<ImageListComboBox>("angleImageCombo");
                ImageListComboBox extras = scene.Control<ImageListComboBox>("extrasImageCombo");
                // In mode 3 the first chamfer's edge box opens; the fourth's stays shut until its
                // view type is picked.
                modes.SelectedIndex = 3;
                Assert.True(scene.Control<TextBox>("chamfer1Edges").Enabled);
                Assert.False(scene.Control<TextBox>("chamfer4Edges").Enabled);
                scene.Pick("customViewTypeComboBox", 2);
                Assert.True(scene.Control<TextBox>("chamfer4Symbols").Enabled);
                // Mode 2 ignores typed symbols, so their box is disabled.
                modes.SelectedIndex = 2;
                Assert.False(scene.Control<TextBox>("chamfer1Symbols").Enabled);
                extras.SelectedIndex = 4;
                Assert.True(scene.Control<TextBox>("chamfer3Edges").Enabled);
                Assert.False(scene.Control<TextBox>("chamfer5Edges").Enabled);
                scene.Pick("customViewOpenTypeComboBox", 1);
                Assert.True(scene.Control<TextBox>("chamfer5Edges").Enabled);

                modes.SelectedIndex = 3;
                // Typed edges and symbols count from 1 and are stored from 0: edges 2 and 4 become
                // 1 and 3, symbol 3 becomes 2.
                scene.Type("chamfer1Edges", "2" + Delimiter + "4");
                scene.Type("chamfer1Symbols", "3");
                scene.Pick("primaryAngleCombo", 1);
                scene.Pick("primaryIndexCombo", 7);
                scene.Pick("firstColorCombo", 2);
                // Heights take a comma or a point: "2,5" reads as 2.5, and "0,5" below as 0.5.
                scene.Type("spacingTextBox", "2,5");
                scene.Pick("angleValueCombo", 3);
                scene.Pick("deleteOldComboBox", 1);
                scene.Pick("secondaryPartsComboBox", 1);
                scene.Type("partDistanceTextBox", "1.5");
                scene.Type("openingDistanceTextBox", "0,5");
                Constants.DialogSymbol first = ((List<Constants.DialogSymbol>)Scene.Call(scene.Dialog, "CollectSymbols"))[0];
                Assert.Equal(new object[] { "marks", 7, 2, 2.5, 90.0 }, new object[] { first.file, first.number, first.color, first.height, first.angle });
                List<Constants.Chamfering> chamfers = (List<Constants.Chamfering>)Scene.Call(scene.Dialog, "CollectChamfers");
                Assert.Equal(Constants.ChamferApplyOptions.APPLY_ON_SELECTED, chamfers[0].chamferApplyOn);
                Assert.Equal(new[] { 1, 3 }, chamfers[0].edgeList);
                Assert.Equal(new[] { 2 }, chamfers[0].symbolList);
                Assert.Equal(Constants.ChamferApplyOptions.APPLY_ON_SELECTED, chamfers[2].chamferApplyOn);

                scene.Click("partsButton");
                object creator = Scene.Field(scene.Dialog, "chamferCreator");
                // Index 1 of these combos turns its option off: deleteOld and createSecondary read
                // false, the untouched ones true.
                Assert.Equal(new object[] { false, true, false, true, 1.5, 0.5 }, new[] { "deleteOld", "createMain", "createSecondary", "createFrontView", "distance", "openDistance" }.Select(name => Scene.Field(creator, name)));
            }
        }

        [Fact]
        public void SavedSettingsLoadBack()
        {
            using (Scene scene = new Scene("marks", "arrows"))
            {
                scene.OpenDialog();
                SaveLoad strip = scene.Control<SaveLoad>("saveLoad");
                ComboBox name = strip.Controls.OfType<ComboBox>().Single();
                scene.Control<ImageListComboBox>("angleImageCombo").SelectedIndex = 3;
                scene.Type("chamfer1Edges", "1" + Delimiter + "3");
                scene.Pick("colorNameCombo", 1);
                scene.Pick("fillCombo", 9);
                scene.Pick("mainPartsComboBox", 1);
                // The name is set again before Load, so the set just saved is the one read back.
                name.Text = "mine";
                strip.Controls.OfType<Button>().Single(button => button.Text == "Save").PerformClick();

                // Every setting is moved off its saved value, so the asserts below pass only if
                // Load puts each one back.
                scene.Control<ImageListComboBox>("angleImageCombo").SelectedIndex = 0;
                scene.Type("chamfer1Edges", "");
                scene.Pick("colorNameCombo", 0);
                scene.Pick("fillCombo", 2);
                scene.Pick("mainPartsComboBox", 0);
                name.Text = "mine";
                strip.Controls.OfType<Button>().Single(button => button.Text == "Load").PerformClick();

                Assert.Equal(3, scene.Control<ImageListComboBox>("angleImageCombo").SelectedIndex);
                Assert.Equal("1" + Delimiter + "3", scene.Control<TextBox>("chamfer1Edges").Text);
                Assert.Equal("marks", scene.Control<ComboBox>("colorNameCombo").Text);
                Assert.Equal(9, scene.Control<ComboBox>("fillCombo").SelectedIndex);
                Assert.Equal(1, scene.Control<ComboBox>("mainPartsComboBox").SelectedIndex);
            }
        }

        [Fact]
        public void SelectedPartsGetSymbolsInTheirView()
        {
            using (Scene scene = new Scene("marks", "arrows"))
            {
                ContourPlate main = Scene.Plate(0, 0, 1000, 0, 1000, 400, 900, 500, 0, 500);
                ContourPlate secondary = Scene.Plate(2000, 0, 2500, 0, 2500, 300, 2000, 300);
                // The secondary plate joins the main one's assembly, so it counts as a secondary
                // part.
                main.GetAssembly().Add(secondary);
                ContourPlate glass = Scene.Plate(4000, 0, 4500, 0, 4500, 300, 4000, 300);
                // This material rules the plate out; it never gets a symbol below.
                glass.Material.MaterialString = "Glass";
                GADrawing drawing = scene.Drawing(out View view);
                scene.Open(drawing, Scene.DrawnPart(view, main), Scene.DrawnPart(view, secondary), Scene.DrawnPart(view, glass));
                scene.OpenDialog();
                scene.Pick("extraSymbolComboBox", 1);
                scene.Pick("extraNumberComboBox", 7);
                scene.Pick("extraColorComboBox", 2);
                scene.Type("extraHeightTextBox", "2.5");
                scene.Pick("extraAngleComboBox", 3);
                scene.Type("partDistanceTextBox", "2.5");
                scene.Pick("secondaryPartsComboBox", 1);
                scene.Click("partsButton");

                Assert.Equal(new[] { "0,0#7", "1000,0#7", "1000,400#7", "900,500#7", "0,500#7" }, Scene.Marks(view, 25, 0, 0, 1000, 0, 1000, 400, 900, 500, 0, 500));
                Assert.All(Scene.Symbols(view), symbol =>
                {
                    Assert.Equal(main.Identifier.ID, Scene.PartId(symbol));
                    Assert.Equal(new object[] { "marks", 7, DrawingColors.Red, 2.5, 90.0 }, new object[] { symbol.SymbolInfo.SymbolFile, symbol.SymbolInfo.SymbolIndex, symbol.Attributes.Color, symbol.Attributes.Height, symbol.Attributes.Angle });
                });
                // Five in all: with secondary parts off, neither the secondary plate nor the glass
                // one got any.
                Assert.Equal(5, Scene.Symbols(view).Count);

                scene.Pick("secondaryPartsComboBox", 0);
                scene.Pick("mainPartsComboBox", 1);
                scene.Click("partsButton");
                Assert.Equal(4, Scene.Symbols(view).Count(symbol => Scene.PartId(symbol) == secondary.Identifier.ID));
                // Nine is the secondary plate's four plus the main plate's five from the first
                // run, which this run left in place.
                Assert.Equal(9, Scene.Symbols(view).Count);
            }
        }

        [Fact]
        public void SelectedViewsOfTheTypedNamesGetSymbols()
        {
            using (Scene scene = new Scene("marks"))
            {
                Scene.Plate(0, 0, 1000, 0, 1000, 500, 0, 500);
                GADrawing drawing = scene.Drawing(out View top);
                View side = scene.AddView(drawing, "Side", View.ViewTypes.TopView);
                scene.Open(drawing, top, side);
                scene.OpenDialog();
                scene.Pick("extraSymbolComboBox", 0);
                scene.Type("viewNamesTextBox", "Side");
                scene.Click("viewsButton");
                Assert.Empty(Scene.Symbols(top));
                Assert.Equal(4, Scene.Symbols(side).Count);

                // With no names typed, the name filter falls away and the top view gets its four
                // too.
                scene.Type("viewNamesTextBox", "");
                scene.Click("viewsButton");
                Assert.Equal(4, Scene.Symbols(top).Count);
            }
        }

        [Fact]
        public void DrawingsSelectedInTheListAreProcessedInTurn()
        {
            using (Scene scene = new Scene("marks"))
            {
                Scene.Plate(0, 0, 1000, 0, 1000, 500, 0, 500);
                GADrawing first = scene.Drawing(out View firstTop);
                View front = scene.AddView(first, "FRONT", View.ViewTypes.FrontView);
                GADrawing second = scene.Drawing(out View secondTop);
                GADrawing open = scene.Drawing(out View openTop);
                scene.Open(open);
                scene.OpenDialog();
                scene.Pick("extraSymbolComboBox", 0);
                // No drawing is picked in the list yet, so the run shows a message instead.
                Assert.Contains(ResourceStrings.aro(16652) + ResourceStrings.aro(21440), string.Join("\n", scene.Click("drawingsButton")));

                scene.Drawings.GetDrawingSelector().SelectDrawing(first);
                scene.Drawings.GetDrawingSelector().SelectDrawing(second);
                // Index 1 leaves front views out, so FRONT stays empty below.
                scene.Pick("frontViewsComboBox", 1);
                Assert.Empty(scene.Click("drawingsButton"));
                // The drawing open before is not in the selection and gets nothing; it still ends
                // as the active one.
                Assert.Equal(new[] { 4, 0, 4, 0 }, new[] { firstTop, front, secondTop, openTop }.Select(view => Scene.Symbols(view).Count));
                Assert.Same(open, scene.Drawings.GetActiveDrawing());

                scene.Pick("frontViewsComboBox", 0);
                // Index 0 takes front views in, so FRONT now gets its four.
                scene.Click("drawingsButton");
                Assert.Equal(4, Scene.Symbols(front).Count);
            }
        }

        [Fact]
        public void OldSymbolsGoBeforeNewOnes()
        {
            using (Scene scene = new Scene("marks"))
            {
                View view = scene.PlateInSelectedView();
                // A symbol the program did not make; no run may take it away.
                Assert.True(new Symbol(view, new Point(50, 50), new SymbolInfo("marks", 1), new Symbol.SymbolAttributes()).Insert());
                scene.Click("viewsButton");
                Assert.True(new Symbol(view, new Point(60, 60), new SymbolInfo("marks", 1), new Symbol.SymbolAttributes()).Insert());
                scene.Click("viewsButton");
                // The second run took away the first run's four before adding its own; the two
                // outside symbols stay, six objects in all.
                Assert.Equal(4, Scene.Symbols(view).Count);
                Assert.Equal(6, Scene.Objects<Symbol>(view).Count);

                scene.Pick("deleteOldComboBox", 1);
                scene.Click("viewsButton");
                // With deleteOld off the old four stay and four more come: eight.
                Assert.Equal(8, Scene.Symbols(view).Count);
            }
        }

        /// <summary>
        /// An L-shaped plate: its inner corner (400,300) lies on no side of its box. Slots 1 to 4
        /// hold symbols 11 to 14; the default symbol is number 2. Typed edges count from the
        /// lower right corner, clockwise.
        /// </summary>
        [Theory]
        [InlineData(0, "", "", new[] { "0,0#2", "1000,0#2", "1000,300#2", "400,300#2", "400,600#2", "0,600#2" })]
        [InlineData(1, "", "", new[] { "0,0#2", "1000,0#2", "1000,300#2", "400,600#2", "0,600#2" })]
        [InlineData(2, "", "", new[] { "0,0#12", "1000,0#11", "1000,300#14", "400,600#14", "0,600#13" })]
        [InlineData(3, "1 3 5", "2 4", new[] { "1000,0#12", "400,300#2", "0,600#14" })]
        [InlineData(4, "2 4 6", "3", new[] { "0,0#13", "1000,300#2", "400,600#2" })]
        public void ChamferModesPickTheirCorners(int mode, string edges, string symbols, string[] marked)
        {
            using (Scene scene = new Scene("marks", "arrows"))
            {
                Scene.Plate(0, 0, 1000, 0, 1000, 300, 400, 300, 400, 600, 0, 600);
                GADrawing drawing = scene.Drawing(out View view);
                scene.Open(drawing, view);
                scene.OpenDialog();
                scene.Pick("extraSymbolComboBox", 0);
                string[] slots = { "primaryAngleCombo", "fourthCombo", "fourthIndexCombo", "secondaryIndexCombo" };
                string[] numbers = { "primaryIndexCombo", "fifthIndexCombo", "fourthRotationCombo", "symbol4Number" };
                // Slots 1 to 4 take file index 1 ("marks") and symbols 11 to 14.
                for (int slot = 0; slot < 4; slot++)
                {
                    scene.Pick(slots[slot], 1);
                    scene.Pick(numbers[slot], 11 + slot);
                }
                scene.Control<ImageListComboBox>("angleImageCombo").SelectedIndex = mode;
                // The data rows separate entries by spaces; the boxes want the delimiter.
                scene.Type("chamfer1Edges", edges.Replace(" ", Delimiter));
                scene.Type("chamfer1Symbols", symbols.Replace(" ", Delimiter));
                scene.Click("viewsButton");
                // Worked for mode 3: counted clockwise from (1000,0), edges 1, 3 and 5 are
                // (1000,0), (0,600) and (400,300); the first two take slots 2 and 4 (symbols 12
                // and 14), and the third, with no symbol typed, the default 2. Modes 1 and 2 leave
                // out (400,300), the one corner on no side of the box.
                Assert.Equal(marked, Scene.Marks(view, 10, 0, 0, 1000, 0, 1000, 300, 400, 300, 400, 600, 0, 600));
                Assert.Equal(marked.Length, Scene.Symbols(view).Count);
            }
        }

        /// <summary>
        /// Openings get symbols by the extras mode; corners on another part's edge get none; the
        /// overlapping outlines that a thick tilted plate gives at its levels are merged, mode 4
        /// marking the merged outline only and mode 3 the source outlines' corners on it too.
        /// </summary>
        [Fact]
        public void OpeningsNeighboursAndMergedOutlines()
        {
            using (Scene scene = new Scene("marks", "arrows"))
            {
                List<Point> opening = new List<Point> { new Point(400, 100), new Point(600, 100), new Point(600, 300), new Point(400, 300) };
                Assert.True(new ContourPlate(new List<Point> { new Point(0, 0), new Point(1000, 0), new Point(1000, 500), new Point(0, 500) }, 20, opening).Insert());
                // Shares the line x=1000 with the first plate, so the four corners on it get no
                // symbol.
                ContourPlate right = Scene.Plate(1000, 0, 1500, 0, 1500, 500, 1000, 500);
                GADrawing drawing = scene.Drawing(out View view);
                // The plate rises 100 across its width and is 200 thick, so its outlines at
                // different levels overlap.
                ContourPlate tilted = new ContourPlate(new List<Point> { new Point(0, 3000, 0), new Point(1000, 3000, 0), new Point(1000, 3500, 100), new Point(0, 3500, 100) }, 200);
                Assert.True(tilted.Insert());
                scene.Open(drawing, view);
                scene.OpenDialog();
                scene.Pick("extraSymbolComboBox", 0);
                scene.Pick("openingSymbolFile", 1);
                scene.Pick("openingSymbolNumber", 5);
                scene.Control<ImageListComboBox>("extrasImageCombo").SelectedIndex = 1;
                scene.Control<ImageListComboBox>("angleImageCombo").SelectedIndex = 4;
                // Every edge from 1 to 12 is typed, so the edge list limits nothing in mode 4.
                scene.Type("chamfer1Edges", string.Join(Delimiter, Enumerable.Range(1, 12)));
                scene.Click("viewsButton");
                Assert.Equal(new[] { "0,0#2", "0,500#2", "1500,0#2", "1500,500#2", "400,100#5", "600,100#5", "600,300#5", "400,300#5" }, Scene.Marks(view, 10, 0, 0, 0, 500, 1000, 0, 1000, 500, 1500, 0, 1500, 500, 400, 100, 600, 100, 600, 300, 400, 300));
                List<Symbol> merged = Scene.Symbols(view).Where(symbol => Scene.PartId(symbol) == tilted.Identifier.ID && symbol.SymbolInfo.SymbolIndex == 2).ToList();
                Assert.Equal(4, merged.Count);
                // The highest label lies 10/√2 ≈ 7.07 above y=3500, the merged outline's top.
                Assert.Equal(3500 + 10 / System.Math.Sqrt(2), merged.Max(symbol => symbol.InsertionPoint.Y), 6);

                scene.Control<ImageListComboBox>("angleImageCombo").SelectedIndex = 3;
                scene.Click("viewsButton");
                // Mode 3 adds the source outlines' corners on the merged outline: eight instead of
                // four.
                Assert.Equal(8, Scene.Symbols(view).Count(symbol => Scene.PartId(symbol) == tilted.Identifier.ID && symbol.SymbolInfo.SymbolIndex == 2));

                // Selected parts on either side of the first plate each find it as their neighbour.
                ContourPlate left = Scene.Plate(-500, 0, 0, 0, 0, 500, -500, 500);
                scene.Open(drawing, Scene.DrawnPart(view, right), Scene.DrawnPart(view, left));
                scene.Control<ImageListComboBox>("angleImageCombo").SelectedIndex = 4;
                scene.Click("partsButton");
                // The left plate's corners at x=0 lie on the first plate's edge, so only its two
                // outer ones are marked.
                Assert.Equal(2, Scene.Symbols(view).Count(symbol => Scene.PartId(symbol) == left.Identifier.ID));
            }
        }

        [Fact]
        public void TheModelsSymbolFileIsPutBack()
        {
            using (Scene scene = new Scene("marks"))
            {
                string symbolFile = scene.ModelFolder + ResourceStrings.aro(16398) + ResourceStrings.aro(16762);
                string backup = scene.ModelFolder + ResourceStrings.aro(16398) + ResourceStrings.aro(16527);
                View view = scene.PlateInSelectedView();
                scene.Click("viewsButton");
                Assert.False(File.Exists(symbolFile));

                File.WriteAllText(symbolFile, "the model's own");
                scene.Click("viewsButton");
                // The model's own file comes back unchanged and no backup is left.
                Assert.Equal("the model's own", File.ReadAllText(symbolFile));
                Assert.False(File.Exists(backup));
                Assert.Equal(4, Scene.Symbols(view).Count);

                // A selected part that was deleted from the model since the drawing was made.
                Tekla.Structures.Drawing.Part drawn = Scene.Objects<Tekla.Structures.Drawing.Part>(view).Single();
                scene.Drawings.GetDrawingObjectSelector().SelectObject(drawn);
                // Removing the part from the host's private object table leaves the drawing part
                // pointing at a model part that no longer exists.
                object host = typeof(TeklaStructures).Assembly.GetType("Tekla.Structures.Host").GetProperty("Current", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                ((System.Collections.IDictionary)Scene.Field(host, "Objects")).Remove(drawn.ModelIdentifier.ID);
                scene.Click("partsButton");
                // The file is put back even on a run that meets the missing part.
                Assert.Equal("the model's own", File.ReadAllText(symbolFile));
            }
        }

        [Fact]
        public void ProgressEndsFullAndTheDialogClosesByButtonOrWithTheHost()
        {
            using (Scene scene = new Scene("marks"))
            {
                scene.PlateInSelectedView();
                MainDialog dialog = scene.Dialog;
                scene.Click("viewsButton");
                Assert.Equal(1000, dialog.progressBar1.Value);
                scene.Control<Button>("closeButton").PerformClick();
                Assert.False(dialog.Visible);

                dialog = scene.OpenDialog();
                TeklaStructures.Quit();
                Scene.PumpWhile(() => dialog.Visible);
            }
        }
    }
}
