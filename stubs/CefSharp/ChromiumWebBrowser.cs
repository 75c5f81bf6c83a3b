// Stand-in for CefSharp.WinForms.ChromiumWebBrowser and the CefSharp types it hands out (handlers, events,
// JavascriptResponse): a Control that renders and loads nothing; its page is a Jint engine (stubs/Browser/Page.cs).
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Stubs.Browser;

namespace CefSharp
{
    public interface IContextMenuHandler { }

    public interface IDialogHandler { }

    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool isLoading) { IsLoading = isLoading; }
        public bool IsLoading { get; }
    }

    public class JavascriptResponse
    {
        public bool Success { get; set; }
        public object Result { get; set; }
        public string Message { get; set; }
    }

    public class JavascriptBindingSettings
    {
        public bool LegacyBindingEnabled { get; set; }
    }

    public class JavascriptObjectRepository
    {
        public JavascriptBindingSettings Settings { get; } = new JavascriptBindingSettings();
    }
}

namespace CefSharp.Handler
{
    public class DialogHandler : IDialogHandler { }
}

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control
    {
        private readonly Page page;

        public ChromiumWebBrowser(string address, object requestContext = null)
        {
            Address = address;
            page = new Page();
        }

        public string Address { get; }
        public IContextMenuHandler MenuHandler { get; set; }
        public IDialogHandler DialogHandler { get; set; }
        public JavascriptObjectRepository JavascriptObjectRepository { get; } = new JavascriptObjectRepository();

        public event EventHandler IsBrowserInitializedChanged;
        public event EventHandler<LoadingStateChangedEventArgs> LoadingStateChanged;

        /// <summary>Once created, the browser is initialised and its (empty) page has loaded.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            page.OnUi(() =>
            {
                IsBrowserInitializedChanged?.Invoke(this, EventArgs.Empty);
                LoadingStateChanged?.Invoke(this, new LoadingStateChangedEventArgs(false));
            });
        }

        /// <summary>The script's value as a plain .NET value (a settled promise gives its value); an error gives Success false.</summary>
        public Task<JavascriptResponse> EvaluateScriptAsync(string script)
        {
            try
            {
                return Task.FromResult(new JavascriptResponse { Success = true, Result = page.Settled(page.Run(script)).ToObject() });
            }
            catch (Exception ex)
            {
                return Task.FromResult(new JavascriptResponse { Success = false, Message = ex.Message });
            }
        }
    }
}
