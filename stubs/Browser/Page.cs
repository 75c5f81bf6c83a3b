// Stand-in for a browser page (shared by the WebView2 and CefSharp stand-ins): one Jint engine is the page,
// its global object is also `window`; `window.chrome.webview.postMessage(x)` hands JSON.stringify(x) to the host.
// No document, no network: a caller plays the page by running scripts on it.
using System;
using System.Threading;
using Jint;
using Jint.Native;

namespace Stubs.Browser
{
    internal sealed class Page
    {
        private readonly Engine engine = new Engine();
        private readonly JsValue stringify, settle;
        private readonly SynchronizationContext ui = SynchronizationContext.Current;

        /// <summary>Raised on the UI thread of the control that made the page, with the JSON of the posted value.</summary>
        public event Action<string> Posted;

        public Page()
        {
            engine.SetValue("window", engine.Global);
            engine.SetValue("__post", new Action<string>(json => OnUi(() => Posted?.Invoke(json))));
            engine.Execute("(function (post) { window.chrome = { webview: { postMessage: function (x) { post(JSON.stringify(x)); } } }; })(__post); delete window.__post;");
            stringify = engine.Evaluate("JSON.stringify");
            settle = engine.Evaluate("(function (p) { var r = { state: 'pending' }; Promise.resolve(p).then(function (v) { r.state = 'fulfilled'; r.value = v; }, function (e) { r.state = 'rejected'; r.value = e; }); return r; })");
        }

        /// <summary>Runs the action on the control's UI thread (later, as the browser would).</summary>
        public void OnUi(Action action)
        {
            if (ui != null) ui.Post(_ => action(), null); else action();
        }

        /// <summary>Runs a script; promise callbacks queued by it run before this returns. Throws on a script error.</summary>
        public JsValue Run(string script)
        {
            lock (engine) return engine.Evaluate(script);
        }

        /// <summary>The value of a script, or of the promise it gives once settled; throws for a rejected or pending promise.</summary>
        public JsValue Settled(JsValue value)
        {
            lock (engine)
            {
                var r = engine.Invoke(settle, value).AsObject();
                engine.Advanced.ProcessTasks();
                var state = r.Get("state").AsString();
                if (state == "fulfilled") return r.Get("value");
                var reason = r.Get("value");
                throw new InvalidOperationException(state == "pending" ? "the promise is still pending" : reason.IsObject() ? reason.AsObject().Get("message").ToString() : reason.ToString());
            }
        }

        /// <summary>The JSON text of a value ("null" for undefined or what JSON cannot show).</summary>
        public string Json(JsValue value)
        {
            lock (engine)
            {
                var json = value.IsUndefined() ? value : engine.Invoke(stringify, value);
                return json.IsString() ? json.AsString() : "null";
            }
        }
    }
}
