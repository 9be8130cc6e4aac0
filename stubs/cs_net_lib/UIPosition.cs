// Stand-in for the maker's helper library cs_net_lib, written from the program's call sites: keeps a
// dialog where the user left it between runs.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace cs_net_lib
{
    /// <summary>
    /// Attaches itself to the form. When the form closes, its location and size are saved for
    /// form.Name in a small file under the user's application data (folder cs_net_lib); when it
    /// loads, the location (and the size too if keepSize is set) is put back. A missing or
    /// unreadable file, or a place on no screen, changes nothing.
    /// </summary>
    public class UIPosition
    {
        private readonly Form form;
        private readonly bool keepSize;

        public UIPosition(Form form, bool keepSize)
        {
            this.form = form;
            this.keepSize = keepSize;
            form.Load += OnLoad;
            form.FormClosed += OnFormClosed;
        }

        private string FilePath
        {
            get
            {
                string name = new string(form.Name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "cs_net_lib", "UIPosition_" + name + ".txt");
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            string[] parts;
            try
            {
                if (!File.Exists(FilePath))
                {
                    return;
                }
                parts = File.ReadAllText(FilePath).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
                return;
            }
            int[] values = new int[4];
            if (parts.Length != 4 || !Enumerable.Range(0, 4).All(i => int.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out values[i])))
            {
                return;
            }
            Rectangle bounds = new Rectangle(values[0], values[1], values[2], values[3]);
            if (bounds.Width <= 0 || bounds.Height <= 0 || !Screen.AllScreens.Any(screen => screen.WorkingArea.IntersectsWith(bounds)))
            {
                return;
            }
            form.StartPosition = FormStartPosition.Manual;
            form.Location = bounds.Location;
            if (keepSize)
            {
                form.Size = bounds.Size;
            }
        }

        private void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, string.Join(" ", new[] { bounds.X, bounds.Y, bounds.Width, bounds.Height }.Select(v => v.ToString(CultureInfo.InvariantCulture))));
            }
            catch (Exception exception) when (exception is IOException || exception is UnauthorizedAccessException)
            {
            }
        }
    }
}
