namespace WASender.Models
{
    /// <summary>
    /// Only passed to SendAttachmentAsync, which never reads it.
    /// </summary>
    public class ButtonsModel
    {
    }
}
