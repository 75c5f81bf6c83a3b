// Stand-in for a browser page (shared by the WebView2 and CefSharp stand-ins): one Jint engine is the page,
// its global object is also `window`; `window.chrome.webview.postMessage(x)` hands JSON.stringify(x) to the host.
// setTimeout/setInterval (and their clear functions) run the callback later on the UI thread of the control that made
// the page, under the engine's lock, then the promise callbacks it queued.
// No document, no network: a caller plays the page by running scripts on it.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Jint;
using Jint.Native;

namespace Stubs.Browser
{
    internal sealed class Page
    {
        private readonly Engine engine = new Engine();
        private readonly JsValue stringify, settle;
        private readonly SynchronizationContext ui = SynchronizationContext.Current;
        private readonly HashSet<int> timers = new HashSet<int>();
        private int lastTimer;

        /// <summary>Raised on the UI thread of the control that made the page, with the JSON of the posted value.</summary>
        public event Action<string> Posted;

        public Page()
        {
            engine.SetValue("window", engine.Global);
            engine.SetValue("__post", new Action<string>(json => OnUi(() => Posted?.Invoke(json))));
            engine.SetValue("__timer", new Func<JsValue, double, bool, int>(Start));
            engine.SetValue("__clear", new Action<int>(id => { lock (timers) timers.Remove(id); }));
            engine.Execute("(function (post, timer, clear) { window.chrome = { webview: { postMessage: function (x) { post(JSON.stringify(x)); } } };" +
                " window.setTimeout = function (f, ms) { return timer(f, +ms || 0, false); }; window.setInterval = function (f, ms) { return timer(f, +ms || 0, true); };" +
                " window.clearTimeout = window.clearInterval = function (id) { clear(+id || 0); }; })(__post, __timer, __clear);" +
                " delete window.__post; delete window.__timer; delete window.__clear;");
            stringify = engine.Evaluate("JSON.stringify");
            settle = engine.Evaluate("(function (p) { var r = { state: 'pending' }; Promise.resolve(p).then(function (v) { r.state = 'fulfilled'; r.value = v; }, function (e) { r.state = 'rejected'; r.value = e; }); return r; })");
        }

        /// <summary>Runs the action on the control's UI thread (later, as the browser would).</summary>
        public void OnUi(Action action)
        {
            if (ui != null) ui.Post(_ => action(), null); else action();
        }

        private int Start(JsValue callback, double delay, bool repeat)
        {
            int id;
            lock (timers) timers.Add(id = ++lastTimer);
            Later(id, callback, delay, repeat);
            return id;
        }

        /// <summary>After the delay, runs the callback on the UI thread unless cleared; an interval then waits again.</summary>
        private void Later(int id, JsValue callback, double delay, bool repeat)
        {
            Task.Delay(TimeSpan.FromMilliseconds(Math.Max(0, delay))).ContinueWith(_ => OnUi(() =>
            {
                lock (timers) if (repeat ? !timers.Contains(id) : !timers.Remove(id)) return;
                lock (engine)
                {
                    try { engine.Invoke(callback); engine.Advanced.ProcessTasks(); }
                    catch (Exception ex) { Console.Error.WriteLine("page timer: " + ex.Message); }
                }
                if (repeat) Later(id, callback, delay, repeat);
            }));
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
