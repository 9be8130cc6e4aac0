using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using View = Tekla.Structures.Drawing.View;
using CS_Create_Chamfer_Symbols_DR075;
using Tekla.Structures.Drawing;
using Tekla.Structures.Drawing.UI;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Point = Tekla.Structures.Geometry3d.Point;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CS_Create_Chamfer_Symbols_DR075.Tests
{
    /// <summary>
    /// What a user does in the host: opens a model in a folder of its own, models plates, makes GA
    /// drawings with views, opens one, selects in it; then opens the dialog behind the licence gate,
    /// sets its controls and clicks its buttons.
    /// </summary>
    internal sealed class Scene : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "chamfer-" + Guid.NewGuid().ToString("N"));
        public readonly string ModelFolder;
        public readonly DrawingHandler Drawings = new DrawingHandler();
        public MainDialog Dialog;

        public Scene(params string[] libraries)
        {
            ModelFolder = Path.Combine(Root, "model");
            Directory.CreateDirectory(ModelFolder);
            foreach (string library in libraries)
            {
                File.WriteAllText(Path.Combine(ModelFolder, library + ".sym"), "");
            }
            Environment.SetEnvironmentVariable("HOST_MODEL_FOLDER", ModelFolder);
        }

        /// <summary>
        /// A plate of thickness 20 on the global XY plane through the given x, y pairs.
        /// </summary>
        public static ContourPlate Plate(params double[] xy)
        {
            List<Point> contour = new List<Point>();
            for (int i = 0; i < xy.Length; i += 2)
            {
                contour.Add(new Point(xy[i], xy[i + 1], 0));
            }
            ContourPlate plate = new ContourPlate(contour, 20);
            Assert.True(plate.Insert());
            return plate;
        }

        /// <summary>
        /// A GA drawing in the drawing list with a top view of the global XY plane at scale 10.
        /// </summary>
        public GADrawing Drawing(out View view, string name = "TOP", View.ViewTypes type = View.ViewTypes.TopView)
        {
            GADrawing drawing = new GADrawing();
            drawing.Insert();
            view = AddView(drawing, name, type);
            return drawing;
        }

        /// <summary>
        /// A 1000 x 500 plate, a GA drawing of it open with its view selected, and the dialog open
        /// with the first library for the default symbol.
        /// </summary>
        public View PlateInSelectedView()
        {
            Plate(0, 0, 1000, 0, 1000, 500, 0, 500);
            GADrawing drawing = Drawing(out View view);
            Open(drawing, view);
            OpenDialog();
            Pick("extraSymbolComboBox", 0);
            return view;
        }

        public View AddView(GADrawing drawing, string name, View.ViewTypes type)
        {
            View view = new View(drawing.GetSheet(), new CoordinateSystem(), new AABB(new Point(-10000, -10000, -1000), new Point(10000, 10000, 1000)));
            view.Name = name;
            view.ViewType = type;
            view.Attributes.Scale = 10;
            view.Insert();
            return view;
        }

        public void Open(GADrawing drawing, params DrawingObject[] selection)
        {
            Assert.True(Drawings.SetActiveDrawing(drawing, true));
            foreach (DrawingObject selected in selection)
            {
                Drawings.GetDrawingObjectSelector().SelectObject(selected);
            }
        }

        public static Tekla.Structures.Drawing.Part DrawnPart(View view, Tekla.Structures.Model.Part part)
        {
            return Objects<Tekla.Structures.Drawing.Part>(view).First(drawn => drawn.ModelIdentifier.ID == part.Identifier.ID);
        }

        public static List<T> Objects<T>(View view) where T : DrawingObject
        {
            List<T> found = new List<T>();
            DrawingObjectEnumerator objects = view.GetAllObjects();
            while (objects.MoveNext())
            {
                if (objects.Current is T)
                {
                    found.Add((T)objects.Current);
                }
            }
            return found;
        }

        /// <summary>
        /// The program's own symbols in the view, as the user sees them: tag, part id, position.
        /// </summary>
        public static List<Symbol> Symbols(View view)
        {
            return Objects<Symbol>(view).Where(symbol =>
            {
                string tag = "";
                symbol.GetUserProperty(ResourceStrings.aro(16701), ref tag);
                return tag == ResourceStrings.aro(16726);
            }).ToList();
        }

        public static int PartId(Symbol symbol)
        {
            int id = 0;
            symbol.GetUserProperty(ResourceStrings.aro(16748), ref id);
            return id;
        }

        /// <summary>
        /// The program's symbols that lie at the given distance from one of the corners, as
        /// "x,y#symbol number", in the order of the corners.
        /// </summary>
        public static List<string> Marks(View view, double offset, params double[] xy)
        {
            List<string> marks = new List<string>();
            for (int i = 0; i < xy.Length; i += 2)
            {
                Point corner = new Point(xy[i], xy[i + 1], 0);
                marks.AddRange(Symbols(view).Where(symbol => Math.Abs(Distance.PointToPoint(new Point(symbol.InsertionPoint.X, symbol.InsertionPoint.Y), corner) - offset) < 0.01).Select(symbol => xy[i] + "," + xy[i + 1] + "#" + symbol.SymbolInfo.SymbolIndex));
            }
            return marks;
        }

        /// <summary>
        /// The dialog as Program.Main creates it once the licence gate lets it through, shown.
        /// </summary>
        public MainDialog OpenDialog()
        {
            Dialog = new MainDialog();
            Dialog.Show();
            Application.DoEvents();
            return Dialog;
        }

        public T Control<T>(string name) where T : class
        {
            return Field(Dialog, name) as T;
        }

        public void Pick(string comboName, int index)
        {
            Control<ComboBox>(comboName).SelectedIndex = index;
        }

        public void Type(string textBoxName, string text)
        {
            Control<TextBox>(textBoxName).Text = text;
        }

        /// <summary>
        /// Clicks the button and pumps the dialog's messages until its worker has finished, closing
        /// any message box on the way; gives the texts of those message boxes.
        /// </summary>
        public List<string> Click(string buttonName)
        {
            Control<Button>(buttonName).PerformClick();
            System.ComponentModel.BackgroundWorker worker = Control<System.ComponentModel.BackgroundWorker>("backgroundWorker");
            return PumpWhile(() => worker.IsBusy);
        }

        public static List<string> PumpWhile(Func<bool> condition)
        {
            List<string> messages = new List<string>();
            DateTime end = DateTime.Now.AddSeconds(60);
            while (condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                {
                    messages.Add(box.Text + ": " + Field(box, "msgbox_text"));
                    box.Invoke((MethodInvoker)box.Close);
                }
                Thread.Sleep(5);
            }
            Application.DoEvents();
            return messages;
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] arguments)
        {
            Type type = owner as Type ?? owner.GetType();
            MethodInfo method = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
                .First(candidate => candidate.Name == name && candidate.GetParameters().Length == arguments.Length);
            try
            {
                return method.Invoke(owner is Type ? null : owner, arguments);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void Dispose()
        {
            if (Dialog != null && !Dialog.IsDisposed)
            {
                Dialog.Dispose();
            }
            Environment.SetEnvironmentVariable("HOST_MODEL_FOLDER", null);
            Directory.Delete(Root, true);
        }
    }
}
