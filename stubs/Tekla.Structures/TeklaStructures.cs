// Stand-in for the CAD host itself (namespace Tekla.Structures): an in-process host that holds one
// open model, with its parts, drawings and selections. The host can't run here, so this replaces it
// for the program's own code; it is written from the program's call sites.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Tekla.Structures.Drawing;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;

namespace Tekla.Structures
{
    public static class TeklaStructures
    {
        private static MainWindow mainWindow;

        /// <summary>
        /// The host's main window, made on first use.
        /// </summary>
        public static MainWindow MainWindow
        {
            get
            {
                if (mainWindow == null)
                {
                    mainWindow = new MainWindow();
                }
                return mainWindow;
            }
        }

        /// <summary>
        /// The user quits the host: every registered Events hears TeklaStructuresExit, on a thread
        /// other than the caller's; a listener that fails does not keep the others from hearing it.
        /// Returns that thread.
        /// </summary>
        public static Thread Quit()
        {
            List<Events> listeners = Host.Current == null ? new List<Events>() : new List<Events>(Host.Current.Listeners);
            Thread thread = new Thread(() => listeners.ForEach(listener =>
            {
                try
                {
                    listener.RaiseTeklaStructuresExit();
                }
                catch (Exception)
                {
                }
            }));
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }
    }

    /// <summary>
    /// The host's window: a hidden form that dialogs can be owned by.
    /// </summary>
    public sealed class MainWindow : IWin32Window
    {
        private readonly Form window = new Form();

        public IntPtr Handle
        {
            get { return window.Handle; }
        }

        public void Activate()
        {
            window.Activate();
        }
    }

    public class Identifier
    {
        public int ID { get; set; }

        public Identifier()
        {
        }

        public Identifier(int id)
        {
            ID = id;
        }
    }

    /// <summary>
    /// The state of the open model. A model is open while the environment variable HOST_MODEL_FOLDER
    /// names its folder; naming another folder opens another, empty model.
    /// </summary>
    internal sealed class Host
    {
        internal const string ModelFolderVariable = "HOST_MODEL_FOLDER";
        private static Host current;

        internal readonly string Folder;
        internal readonly Dictionary<int, ModelObject> Objects = new Dictionary<int, ModelObject>();
        internal readonly List<Events> Listeners = new List<Events>();
        internal readonly List<Drawing.Drawing> Drawings = new List<Drawing.Drawing>();
        internal readonly List<Drawing.Drawing> SelectedDrawings = new List<Drawing.Drawing>();
        internal readonly List<DrawingObject> SelectedObjects = new List<DrawingObject>();
        internal Drawing.Drawing ActiveDrawing;
        internal TransformationPlane WorkPlane = new TransformationPlane();
        private int lastId;

        private Host(string folder)
        {
            Folder = folder;
        }

        /// <summary>
        /// The open model, or null when none is open.
        /// </summary>
        internal static Host Current
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable(ModelFolderVariable);
                if (string.IsNullOrEmpty(folder))
                {
                    return null;
                }
                if (current == null || current.Folder != folder)
                {
                    current = new Host(folder);
                }
                return current;
            }
        }

        internal int NextId()
        {
            return ++lastId;
        }

        /// <summary>
        /// The open model; an action that needs one fails without it.
        /// </summary>
        internal static Host Require()
        {
            Host host = Current;
            if (host == null)
            {
                throw new InvalidOperationException("No model is open.");
            }
            return host;
        }

        internal static Matrix ToCurrent
        {
            get { return Require().WorkPlane.TransformationMatrixToLocal; }
        }
    }
}
