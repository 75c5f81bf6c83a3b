/// <summary>
/// Holds a name together with a boolean checked flag.
/// </summary>
public class CheckBoxItem
{
    public bool Checked { get; set; }
    public string Name { get; set; }
}
