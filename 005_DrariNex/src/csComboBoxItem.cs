/// <summary>
/// Item carrying a value and code; ToString returns Text for display.
/// </summary>
internal class csComboBoxItem
{
    public int Value { get; set; }
    public string Text { get; set; }
    public string Codigo { get; set; }
    public override string ToString()
    {
        return Text;
    }
}
