// Stand-in for Microsoft.Web.WebView2.Core (CoreWebView2 and its event-args types), the core of the WebView2 control:
// scripts run on the Jint page of stubs/Browser/Page.cs; postMessage raises WebMessageReceived.
using System;
using System.Threading.Tasks;
using Stubs.Browser;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2
    {
        private readonly Page page;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

        internal CoreWebView2(Page page)
        {
            this.page = page;
            page.Posted += json => WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(json));
        }

        /// <summary>The JSON text of the script's value; "null" for undefined or a script error.</summary>
        public Task<string> ExecuteScriptAsync(string script) => Execute(page, script);

        internal static Task<string> Execute(Page page, string script)
        {
            try { return Task.FromResult(page.Json(page.Run(script))); }
            catch (Exception) { return Task.FromResult("null"); }
        }

        internal void OnNavigationCompleted() => NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        internal CoreWebView2WebMessageReceivedEventArgs(string json) { WebMessageAsJson = json; }
        public string WebMessageAsJson { get; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
    }
}
