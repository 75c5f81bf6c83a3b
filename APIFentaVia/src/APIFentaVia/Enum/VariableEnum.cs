namespace APIFentaVia.Enum
{
    /// <summary>
    /// What the next committed cell of a variable grid does: rename it, add it, or nothing.
    /// </summary>
    public enum VariableEnum
    {
        Update,
        Add,
        Show
    }
}
