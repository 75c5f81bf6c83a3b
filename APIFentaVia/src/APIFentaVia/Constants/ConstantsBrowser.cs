/*
 * Static slots for the shared embedded Chromium browser and two module strings.
 */
using CefSharp.WinForms;

namespace APIFentaVia.Constants
{
    public static class ConstantsBrowser
    {
        public static ChromiumWebBrowser chromiumWeb;
        public static string moduleWPP;
        public static string moduleWAPI;
    }
}
