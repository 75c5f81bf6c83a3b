/*
 * Fetches the WAPI JavaScript from a fixed URL, keeps it in a static field, and mirrors it to a
 * cache file in the license folder so the app can start offline. GetScript prefers memory, then
 * disk (queuing a background download), then LoadAfterAuth. LoadAfterAuth(true) skips memory and
 * disk, downloads first and falls back to disk. A script counts only when IsUsable accepts it.
 * _lock guards _script and _refreshQueued.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// WAPI nunca vai no .lic/ativação — só código do app.
/// Cache local só para abrir offline sem tela vazia.
/// </summary>
public static class WapiScriptLoader
{
    public const string ScriptUrl = "https://raw2.scripthost.example/scripts/script_wapi_default.js";

    private static readonly object _lock = new object();
    private static string _script;
    private static string _lastError = "";
    /// <summary>
    /// Set while a background refresh runs, so at most one is queued at a time; it is cleared in
    /// that task's finally.
    /// </summary>
    private static bool _refreshQueued;

    public static string LastError => _lastError;

    public static bool IsUsable(string script)
    {
        if (string.IsNullOrWhiteSpace(script))
            return false;
        if (script.Equals("None", StringComparison.OrdinalIgnoreCase))
            return false;
        // Requires more than 1000 characters plus "FMARK" or "function" in any case, e.g. a
        // 999-character script fails whatever it contains.
        return script.Length > 1000
            && (script.IndexOf("FMARK", StringComparison.OrdinalIgnoreCase) >= 0
                || script.IndexOf("function", StringComparison.OrdinalIgnoreCase) >= 0);
    }

    /// <summary>Baixa na hora após login trial/licença (não usa JSON da ativação).</summary>
    public static string LoadAfterAuth(bool forceRefresh = false)
    {
        // The lock covers only the memory check; downloads run outside it, so concurrent callers
        // may each download.
        lock (_lock)
        {
            if (!forceRefresh && IsUsable(_script))
                return _script;
        }

        if (!forceRefresh)
        {
            var disk0 = LoadFromDiskCache();
            if (IsUsable(disk0))
            {
                // A disk hit is returned at once, and a forced refresh is queued to replace it
                // later.
                lock (_lock) { _script = disk0; }
                QueueBackgroundRefresh();
                return disk0;
            }
        }

        var script = DownloadScript();
        if (IsUsable(script))
        {
            lock (_lock)
            {
                _script = script;
                _lastError = "";
            }
            // Only a usable download is written to the cache file.
            TryCacheToDisk(script);
            return script;
        }

        // When the download fails, disk is tried even under forceRefresh; null means neither
        // source was usable.
        var disk = LoadFromDiskCache();
        if (IsUsable(disk))
        {
            lock (_lock) { _script = disk; }
            return disk;
        }

        return null;
    }

    public static string GetScript()
    {
        lock (_lock)
        {
            if (IsUsable(_script))
                return _script;
        }

        var disk = LoadFromDiskCache();
        if (IsUsable(disk))
        {
            lock (_lock) { _script = disk; }
            QueueBackgroundRefresh();
            return disk;
        }

        // LoadAfterAuth(false) checks memory and disk again before downloading.
        return LoadAfterAuth(false);
    }

    private static void QueueBackgroundRefresh()
    {
        lock (_lock)
        {
            if (_refreshQueued)
                return;
            _refreshQueued = true;
        }

        Task.Run(() =>
        {
            try
            {
                // forceRefresh makes this download rather than return the memory or disk copy just
                // loaded; errors are ignored.
                LoadAfterAuth(true);
            }
            catch { }
            finally
            {
                lock (_lock) { _refreshQueued = false; }
            }
        });
    }

    private static string DownloadScript()
    {
        try
        {
            ServicePointManager.SecurityProtocol =
                SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            var req = (HttpWebRequest)WebRequest.Create(ScriptUrl);
            req.Method = "GET";
            req.Timeout = 8000;
            req.ReadWriteTimeout = 8000;
            req.UserAgent = "WhatsAppMarketing/WapiScriptLoader";
            // Compressed replies are decoded before the IsUsable check.
            req.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;

            using (var resp = (HttpWebResponse)req.GetResponse())
            using (var stream = resp.GetResponseStream())
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                var body = reader.ReadToEnd();
                if (!IsUsable(body))
                {
                    // Records the rejected body's length, e.g. "Script inválido len=0" for an
                    // empty reply.
                    _lastError = "Script inválido len=" + (body?.Length ?? 0);
                    return null;
                }
                return body;
            }
        }
        catch (Exception ex)
        {
            _lastError = ex.Message;
            Console.WriteLine("WapiScriptLoader: " + ex.Message);
            return null;
        }
    }

    private static string CachePath()
    {
        try
        {
            if (!Directory.Exists(LicenseConstants.licenseFolderPath))
                Directory.CreateDirectory(LicenseConstants.licenseFolderPath);
            return Path.Combine(LicenseConstants.licenseFolderPath, "script_wapi_default.cache.js");
        }
        catch
        {
            // Falls back to the temp folder when the license folder cannot be created.
            return Path.Combine(Path.GetTempPath(), "WAMarketing_script_wapi_default.cache.js");
        }
    }

    private static void TryCacheToDisk(string script)
    {
        try
        {
            // Write errors are ignored; the cache file is then simply absent.
            File.WriteAllText(CachePath(), script, Encoding.UTF8);
        }
        catch { }
    }

    private static string LoadFromDiskCache()
    {
        try
        {
            var path = CachePath();
            if (File.Exists(path))
                return File.ReadAllText(path, Encoding.UTF8);
        }
        catch { }
        // Null when the cache file is missing or unreadable.
        return null;
    }
}
