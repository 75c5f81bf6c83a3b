using CefSharp;

namespace APIFentaVia.Utils
{
    /// <summary>
    /// Context-menu handler of the WhatsApp browser frame.
    /// </summary>
    public class CefMenuHandler : IContextMenuHandler
    {
    }
}
