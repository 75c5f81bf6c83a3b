namespace Graphics
{
    /// <summary>
    /// Added marks a new variable, Updated a change to an existing one.
    /// </summary>
    public enum VariableChangeType
    {
        Added,
        Updated
    }
}
