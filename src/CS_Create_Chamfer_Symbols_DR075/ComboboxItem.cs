namespace CS_Create_Chamfer_Symbols_DR075
{
    /// <summary>
    /// A list entry that shows its text and carries a value.
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public ComboboxItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
