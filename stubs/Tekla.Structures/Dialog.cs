// Stand-in for the CAD host's dialog framework (namespace Tekla.Structures.Dialog), written from the
// program's call sites: a form whose controls are bound to named dialog attributes. The controls
// themselves hold the attribute values; the bindings say which controls take part.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;

namespace Tekla.Structures.Dialog
{
    /// <summary>
    /// A dialog whose controls are bound to named attributes through structuresExtender.
    /// </summary>
    public class ApplicationFormBase : Form
    {
        /// <summary>
        /// Made by the field initializer, so it is there while the derived InitializeComponent runs.
        /// </summary>
        protected readonly StructuresExtender structuresExtender = new StructuresExtender();

        public ApplicationFormBase()
        {
        }

        /// <summary>
        /// The controls registered with structuresExtender, in the order they were first named.
        /// </summary>
        internal IList<AttributeBinding> AttributeBindings
        {
            get { return structuresExtender.Bindings; }
        }

        /// <summary>
        /// Gives every attribute-bound list that has entries and nothing picked its first entry, as
        /// the attribute's default value. Call it after InitializeComponent.
        /// </summary>
        public void InitializeForm()
        {
            foreach (AttributeBinding binding in structuresExtender.Bindings)
            {
                ComboBox combo = binding.Control as ComboBox;
                if (binding.IsBound && !binding.IsFilter && combo != null && combo.Items.Count > 0 && combo.SelectedIndex < 0)
                {
                    combo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Puts the value into the control: an int picks a list entry or an image by index, other
        /// values become text (numbers in the invariant culture), a bool checks a CheckBox. The
        /// control is only changed when it holds something else, because the program calls this
        /// from the controls' own change handlers. An index that a list does not have is ignored.
        /// </summary>
        public void SetAttributeValue(Control control, object value)
        {
            ComboBox combo = control as ComboBox;
            ImageListComboBox imageCombo = control as ImageListComboBox;
            CheckBox checkBox = control as CheckBox;

            if (combo != null)
            {
                if (value is int)
                {
                    SelectIndex(combo, (int)value);
                }
                else
                {
                    SelectText(combo, FormatValue(value));
                }
            }
            else if (imageCombo != null)
            {
                int index = value is int ? (int)value : (int)Math.Round(ParseNumber(FormatValue(value)));
                if (imageCombo.SelectedIndex != index)
                {
                    imageCombo.SelectedIndex = index;
                }
            }
            else if (checkBox != null)
            {
                bool check = ToBoolean(value);
                if (checkBox.Checked != check)
                {
                    checkBox.Checked = check;
                }
            }
            else
            {
                string text = FormatValue(value);
                if (control.Text != text)
                {
                    control.Text = text;
                }
            }
        }

        /// <summary>
        /// Gives what the control holds now as T: int is a list's or an image list's selected index
        /// (or the number a text holds, 0 if none), string is the text ("" rather than null), double
        /// is the number the text holds (',' read as '.'), bool is a CheckBox's state.
        /// </summary>
        public T GetAttributeValue<T>(Control control)
        {
            Type type = typeof(T);
            object value;

            if (type == typeof(int))
            {
                value = ReadInt(control);
            }
            else if (type == typeof(string))
            {
                value = ReadString(control);
            }
            else if (type == typeof(double))
            {
                value = ReadDouble(control);
            }
            else
            {
                value = Convert.ChangeType(ReadRaw(control), type, CultureInfo.InvariantCulture);
            }
            return (T)value;
        }

        private static void SelectIndex(ComboBox combo, int index)
        {
            if (index != combo.SelectedIndex && index >= -1 && index < combo.Items.Count)
            {
                combo.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Picks the entry whose text is the given text; a text that no entry has is typed in.
        /// </summary>
        private static void SelectText(ComboBox combo, string text)
        {
            for (int i = 0; i < combo.Items.Count; i++)
            {
                if (combo.GetItemText(combo.Items[i]) == text)
                {
                    if (combo.SelectedIndex != i)
                    {
                        combo.SelectedIndex = i;
                    }
                    return;
                }
            }
            if (combo.Text != text)
            {
                combo.Text = text;
            }
        }

        private static object ReadRaw(Control control)
        {
            ImageListComboBox imageCombo = control as ImageListComboBox;
            CheckBox checkBox = control as CheckBox;

            if (imageCombo != null)
            {
                return imageCombo.SelectedIndex;
            }
            if (checkBox != null)
            {
                return checkBox.Checked;
            }
            return control.Text ?? string.Empty;
        }

        private static int ReadInt(Control control)
        {
            ComboBox combo = control as ComboBox;
            if (combo != null)
            {
                return combo.SelectedIndex;
            }
            double number = ReadDouble(control);
            return number > int.MaxValue || number < int.MinValue ? 0 : (int)Math.Round(number);
        }

        private static string ReadString(Control control)
        {
            return Convert.ToString(ReadRaw(control), CultureInfo.InvariantCulture) ?? string.Empty;
        }

        /// <summary>
        /// An image list's index, a CheckBox's 1 or 0, or the number a text holds.
        /// </summary>
        private static double ReadDouble(Control control)
        {
            object raw = ReadRaw(control);
            return raw is string ? ParseNumber((string)raw) : Convert.ToDouble(raw, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The number a text holds, read with the invariant culture after turning ',' into '.';
        /// 0 when it holds none.
        /// </summary>
        internal static double ParseNumber(string text)
        {
            double number;
            if (text != null && double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            return 0.0;
        }

        /// <summary>
        /// A value as text; numbers in the invariant culture (2.5 gives "2.5"), null gives "".
        /// </summary>
        internal static string FormatValue(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        internal static bool ToBoolean(object value)
        {
            if (value is bool)
            {
                return (bool)value;
            }
            if (value is int)
            {
                return (int)value != 0;
            }
            string text = FormatValue(value).Trim();
            return text == "1" || string.Equals(text, bool.TrueString, StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Records, per control, the attribute it is bound to: its name, its type name, the name of the
    /// control property that holds it, and whether the control is the attribute's filter (enable)
    /// switch rather than its value. A control is bound when its attribute name is not null.
    /// </summary>
    public sealed class StructuresExtender
    {
        private readonly Dictionary<Control, AttributeBinding> byControl = new Dictionary<Control, AttributeBinding>();
        private readonly List<AttributeBinding> bindings = new List<AttributeBinding>();

        internal StructuresExtender()
        {
        }

        internal IList<AttributeBinding> Bindings
        {
            get { return bindings.AsReadOnly(); }
        }

        public void SetAttributeName(Control control, string attributeName)
        {
            Find(control).AttributeName = attributeName;
        }

        public void SetAttributeTypeName(Control control, string attributeTypeName)
        {
            Find(control).AttributeTypeName = attributeTypeName;
        }

        public void SetBindPropertyName(Control control, string bindPropertyName)
        {
            Find(control).BindPropertyName = bindPropertyName;
        }

        public void SetIsFilter(Control control, bool isFilter)
        {
            Find(control).IsFilter = isFilter;
        }

        private AttributeBinding Find(Control control)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }
            AttributeBinding binding;
            if (!byControl.TryGetValue(control, out binding))
            {
                binding = new AttributeBinding(control);
                byControl.Add(control, binding);
                bindings.Add(binding);
            }
            return binding;
        }
    }

    /// <summary>
    /// What StructuresExtender recorded for one control.
    /// </summary>
    internal sealed class AttributeBinding
    {
        internal readonly Control Control;
        internal string AttributeName;
        internal string AttributeTypeName;
        internal string BindPropertyName;
        internal bool IsFilter;

        internal AttributeBinding(Control control)
        {
            Control = control;
        }

        internal bool IsBound
        {
            get { return AttributeName != null; }
        }
    }
}
