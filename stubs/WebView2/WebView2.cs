// Stand-in for Microsoft.Web.WebView2.WinForms.WebView2 (the Edge WebView2 control, which needs the Windows Edge runtime):
// a Control that renders and loads nothing; its page is a Jint engine (stubs/Browser/Page.cs).
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Stubs.Browser;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private readonly Page page;

        /// <summary>The page is made after Control's constructor, which installs the UI thread's synchronization context.</summary>
        public WebView2() { page = new Page(); }

        public Uri Source { get; set; }

        public CoreWebView2 CoreWebView2 { get; private set; }

        /// <summary>Creates CoreWebView2 (once), then raises NavigationCompleted for the current Source.</summary>
        public Task EnsureCoreWebView2Async(object environment = null, object controllerOptions = null)
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2(page);
            var core = CoreWebView2;
            page.OnUi(() => core.OnNavigationCompleted());
            return Task.CompletedTask;
        }

        public Task<string> ExecuteScriptAsync(string script) => CoreWebView2.Execute(page, script);
    }
}
