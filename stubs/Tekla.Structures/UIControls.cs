// Stand-in for the controls of the CAD host's dialog framework (namespace
// Tekla.Structures.Dialog.UIControls), written from the program's call sites: the save/load strip at
// the top of a dialog and a picker for one image of an ImageList. Both are built on WinForms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    /// <summary>
    /// The save/load strip: the user types or picks a name, Save writes the values of the form's
    /// attribute-bound controls under that name into the model's attributes folder, Load puts them
    /// back into the controls and raises AttributesLoaded. One file per name, called
    /// name + "." + form name, one "attribute name TAB value" line per control.
    /// </summary>
    public class SaveLoad : UserControl
    {
        public enum HelpFileTypeEnum
        {
            General
        }

        /// <summary>
        /// The key prefix that tells a filter CheckBox apart from the value control of the same attribute.
        /// </summary>
        private const string FilterPrefix = "filter ";

        private readonly ComboBox nameComboBox = new ComboBox();
        private readonly Button saveButton = new Button();
        private readonly Button loadButton = new Button();

        public HelpFileTypeEnum HelpFileType { get; set; }

        public string HelpKeyword { get; set; }

        public string HelpUrl { get; set; }

        public string SaveAsText { get; set; }

        public string UserDefinedHelpFilePath { get; set; }

        /// <summary>
        /// Raised after a saved set of values has been put into the controls.
        /// </summary>
        public event EventHandler AttributesLoaded;

        public SaveLoad()
        {
            nameComboBox.Name = "nameComboBox";
            nameComboBox.DropDownStyle = ComboBoxStyle.DropDown;
            nameComboBox.Location = new System.Drawing.Point(8, 12);
            nameComboBox.Size = new System.Drawing.Size(200, 21);
            nameComboBox.TabIndex = 0;
            nameComboBox.DropDown += (sender, e) => RefreshNames();

            saveButton.Name = "saveButton";
            saveButton.Text = "Save";
            saveButton.Location = new System.Drawing.Point(216, 11);
            saveButton.Size = new System.Drawing.Size(75, 23);
            saveButton.TabIndex = 1;
            saveButton.Click += (sender, e) => SaveValues();

            loadButton.Name = "loadButton";
            loadButton.Text = "Load";
            loadButton.Location = new System.Drawing.Point(297, 11);
            loadButton.Size = new System.Drawing.Size(75, 23);
            loadButton.TabIndex = 2;
            loadButton.Click += (sender, e) => LoadValues();

            Controls.Add(nameComboBox);
            Controls.Add(saveButton);
            Controls.Add(loadButton);
            Size = new System.Drawing.Size(380, 47);
            RefreshNames();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            RefreshNames();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RefreshNames();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible)
            {
                RefreshNames();
            }
        }

        private ApplicationFormBase OwnerForm
        {
            get { return FindForm() as ApplicationFormBase; }
        }

        /// <summary>
        /// The attributes folder of the open model, or null when no model is open.
        /// </summary>
        private static string AttributesFolder
        {
            get
            {
                Tekla.Structures.Model.Model model = new Tekla.Structures.Model.Model();
                if (!model.GetConnectionStatus())
                {
                    return null;
                }
                return Path.Combine(model.GetInfo().ModelPath, "attributes");
            }
        }

        /// <summary>
        /// The typed name (or the picked one when nothing is typed), or null when it is empty or
        /// cannot be a file name.
        /// </summary>
        private string TypedName
        {
            get
            {
                string name = (nameComboBox.Text ?? string.Empty).Trim();
                if (name.Length == 0 && nameComboBox.SelectedItem != null)
                {
                    name = nameComboBox.GetItemText(nameComboBox.SelectedItem).Trim();
                }
                if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                {
                    return null;
                }
                return name;
            }
        }

        /// <summary>
        /// Fills the list with the names saved for this form. Nothing to list without a model or a form.
        /// </summary>
        private void RefreshNames()
        {
            ApplicationFormBase form = OwnerForm;
            string folder = AttributesFolder;
            List<string> names = new List<string>();

            if (form != null && folder != null && Directory.Exists(folder))
            {
                string suffix = "." + form.Name;
                foreach (string file in Directory.GetFiles(folder))
                {
                    string fileName = Path.GetFileName(file);
                    if (fileName.Length > suffix.Length && fileName.EndsWith(suffix, StringComparison.Ordinal))
                    {
                        names.Add(fileName.Substring(0, fileName.Length - suffix.Length));
                    }
                }
            }
            names.Sort(StringComparer.OrdinalIgnoreCase);

            string typed = nameComboBox.Text;
            nameComboBox.BeginUpdate();
            nameComboBox.Items.Clear();
            nameComboBox.Items.AddRange(names.ToArray());
            nameComboBox.EndUpdate();
            ShowName(typed);
        }

        /// <summary>
        /// Puts a name into the name box, picking its entry when the list has it.
        /// </summary>
        private void ShowName(string name)
        {
            int index = nameComboBox.Items.IndexOf(name ?? string.Empty);
            if (index >= 0)
            {
                nameComboBox.SelectedIndex = index;
            }
            nameComboBox.Text = name;
        }

        /// <summary>
        /// Writes the form's attribute-bound values under the typed name. Does nothing without a
        /// name, a model or a form.
        /// </summary>
        private void SaveValues()
        {
            ApplicationFormBase form = OwnerForm;
            string folder = AttributesFolder;
            string name = TypedName;
            if (form == null || folder == null || name == null)
            {
                return;
            }

            List<string> lines = new List<string>();
            foreach (AttributeBinding binding in form.AttributeBindings)
            {
                string value = ReadValue(binding.Control);
                if (binding.IsBound && value != null)
                {
                    lines.Add(KeyOf(binding) + "\t" + value.Replace("\r", " ").Replace("\n", " "));
                }
            }

            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, name + "." + form.Name), lines.ToArray());
            RefreshNames();
            ShowName(name);
        }

        /// <summary>
        /// Puts the values saved under the picked name into the form's controls, then raises
        /// AttributesLoaded. Does nothing when there is no such file.
        /// </summary>
        private void LoadValues()
        {
            ApplicationFormBase form = OwnerForm;
            string folder = AttributesFolder;
            string name = TypedName;
            if (form == null || folder == null || name == null)
            {
                return;
            }
            string path = Path.Combine(folder, name + "." + form.Name);
            if (!File.Exists(path))
            {
                return;
            }

            Dictionary<string, string> values = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path))
            {
                int tab = line.IndexOf('\t');
                if (tab > 0)
                {
                    values[line.Substring(0, tab)] = line.Substring(tab + 1);
                }
            }

            foreach (AttributeBinding binding in form.AttributeBindings)
            {
                string value;
                if (binding.IsBound && values.TryGetValue(KeyOf(binding), out value))
                {
                    WriteValue(form, binding.Control, value);
                }
            }

            EventHandler handler = AttributesLoaded;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private static string KeyOf(AttributeBinding binding)
        {
            return binding.IsFilter ? FilterPrefix + binding.AttributeName : binding.AttributeName;
        }

        /// <summary>
        /// The value a control saves: lists and text boxes their text, an image list its index, a
        /// CheckBox "1" or "0"; null for controls that hold no value.
        /// </summary>
        private static string ReadValue(Control control)
        {
            ImageListComboBox imageCombo = control as ImageListComboBox;
            CheckBox checkBox = control as CheckBox;

            if (control is ComboBox || control is TextBox)
            {
                return control.Text ?? string.Empty;
            }
            if (imageCombo != null)
            {
                return imageCombo.SelectedIndex.ToString(CultureInfo.InvariantCulture);
            }
            if (checkBox != null)
            {
                return checkBox.Checked ? "1" : "0";
            }
            return null;
        }

        private static void WriteValue(ApplicationFormBase form, Control control, string value)
        {
            if (control is ImageListComboBox)
            {
                int index;
                if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out index))
                {
                    form.SetAttributeValue(control, index);
                }
            }
            else if (control is CheckBox)
            {
                form.SetAttributeValue(control, ApplicationFormBase.ToBoolean(value));
            }
            else
            {
                form.SetAttributeValue(control, value);
            }
        }
    }

    /// <summary>
    /// Lets the user pick one image of its ImageList, from a drop-down list that shows the images.
    /// SelectedIndex may be set before the images are there; it holds until they come.
    /// </summary>
    public class ImageListComboBox : UserControl
    {
        private readonly ComboBox list = new ComboBox();
        private System.Windows.Forms.ImageList imageList;
        private int selectedIndex = -1;

        public object DefaultValue { get; set; }

        public System.Drawing.Color HoverColor { get; set; }

        public object SelectedItem { get; set; }

        public string ToolTipText { get; set; }

        /// <summary>
        /// Raised when SelectedIndex changes, whether code or the user changed it.
        /// </summary>
        public event EventHandler ImageListComboBoxSelectedIndexChanged;

        public ImageListComboBox()
        {
            HoverColor = System.Drawing.SystemColors.Highlight;
            list.DropDownStyle = ComboBoxStyle.DropDownList;
            list.DrawMode = DrawMode.OwnerDrawFixed;
            list.Dock = DockStyle.Top;
            list.DrawItem += DrawImage;
            list.DropDown += (sender, e) => FillList();
            list.SelectedIndexChanged += (sender, e) =>
            {
                if (list.SelectedIndex >= 0)
                {
                    SelectedIndex = list.SelectedIndex;
                }
            };
            Controls.Add(list);
        }

        public System.Windows.Forms.ImageList ImageList
        {
            get { return imageList; }
            set
            {
                imageList = value;
                FillList();
            }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value == selectedIndex)
                {
                    return;
                }
                selectedIndex = value;
                ShowSelection();
                EventHandler handler = ImageListComboBoxSelectedIndexChanged;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            FillList();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            FillList();
        }

        /// <summary>
        /// One entry per image (the ImageList gets its images after it is assigned), then the
        /// selection shown again.
        /// </summary>
        private void FillList()
        {
            int count = imageList == null ? 0 : imageList.Images.Count;
            if (list.Items.Count != count)
            {
                list.BeginUpdate();
                list.Items.Clear();
                for (int i = 0; i < count; i++)
                {
                    list.Items.Add(i);
                }
                list.EndUpdate();
            }
            if (imageList != null)
            {
                list.ItemHeight = Math.Min(255, imageList.ImageSize.Height + 4);
            }
            ShowSelection();
        }

        private void ShowSelection()
        {
            int index = selectedIndex >= 0 && selectedIndex < list.Items.Count ? selectedIndex : -1;
            if (list.SelectedIndex != index)
            {
                list.SelectedIndex = index;
            }
        }

        private void DrawImage(object sender, DrawItemEventArgs e)
        {
            bool picked = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (System.Drawing.SolidBrush background = new System.Drawing.SolidBrush(picked ? HoverColor : list.BackColor))
            {
                e.Graphics.FillRectangle(background, e.Bounds);
            }
            if (imageList != null && e.Index >= 0 && e.Index < imageList.Images.Count)
            {
                imageList.Draw(e.Graphics, e.Bounds.X + 2, e.Bounds.Y + 2, e.Index);
            }
        }
    }
}
