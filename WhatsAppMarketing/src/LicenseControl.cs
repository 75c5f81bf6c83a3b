/*
 * Activates and verifies the license against the server's HTTP API, and loads the WAPI script once
 * a license is accepted. Results are single-entry dictionaries: key "LicencaValida" mapped to the
 * script (or "ok" or "offline_grace" text) on success, or key "false" mapped to a failure code.
 * CheckLicense posts a key to activate_license and writes the returned hash to the .lic file.
 * CheckLicenseFile later reads that hash and posts it to verify_license. Both first probe the
 * server root and send the hardware hash and public IP as headers.
 */
using System;
using System.Data.SQLite;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using WASender;
using System.Security.Cryptography;

public class LicenseControl
{
    /// <summary>
    /// A usable in-memory or cached script returns true at once; otherwise LoadAfterAuth(true)
    /// forces a fresh download. Any exception yields false.
    /// </summary>
    public static bool EnsureWapiLoaded()
    {
        try
        {
            if (WapiScriptLoader.IsUsable(WapiScriptLoader.GetScript()))
                return true;
            return WapiScriptLoader.IsUsable(WapiScriptLoader.LoadAfterAuth(true));
        }
        catch (Exception ex)
        {
            Console.WriteLine("EnsureWapiLoaded: " + ex.Message);
            return false;
        }
    }

    public static bool IsUsableWapi(object wapi)
    {
        if (wapi is null) return false;
        // Tests the object's ToString text with the same length and content rules as a loaded
        // script.
        return WapiScriptLoader.IsUsable(wapi.ToString());
    }

    public static string GetWapiScript()
    {
        return WapiScriptLoader.GetScript();
    }

    /// <summary>Hash gravado no .lic (antes de re-verificar no servidor).</summary>
    public static string ReadLicenseHash()
    {
        try
        {
            // A missing file and any read error both return an empty string, so callers cannot
            // tell them apart.
            if (!File.Exists(LicenseConstants.licenseFilePath))
                return "";
            using (StreamReader streamReader = new StreamReader(LicenseConstants.licenseFilePath, Encoding.UTF8))
                return streamReader.ReadToEnd().Trim();
        }
        catch
        {
            return "";
        }
    }

    private static Dictionary<object, object> FailDict(string code)
    {
        // The key is the literal string "false", e.g. FailDict("write_fail") gives {"false":
        // "write_fail"}.
        return new Dictionary<object, object> { { "false", code } };
    }

    /// <summary>Com .lic válido, permite abrir offline se rede/servidor falhar.</summary>
    private static Dictionary<object, object> OfflineGraceIfPossible(string licData)
    {
        // A stored hash must exceed 32 characters: 33 opens offline, while 32 returns
        // "offline_no_lic".
        if (!string.IsNullOrWhiteSpace(licData) && licData.Length > 32)
        {
            // Script loading is best effort here; the grace result falls back to the text
            // "offline_grace" when no script is usable.
            try { EnsureWapiLoaded(); } catch { }
            return new Dictionary<object, object> { { "LicencaValida", WapiScriptLoader.GetScript() ?? "offline_grace" } };
        }
        return FailDict("offline_no_lic");
    }

    public static Dictionary<object, object> CheckLicenseFile()
    {
        try
        {
            // Verificar pasta licença
            if (!Directory.Exists(LicenseConstants.licenseFolderPath))
                Directory.CreateDirectory(LicenseConstants.licenseFolderPath);

            // Verificar arquivo de licença
            if (!File.Exists(LicenseConstants.licenseFilePath))
                return FailDict("00.00.00.05");

            // leitura de conteúdo do arquivo de licença
            string lic_data;
            // The content is trimmed, so the newline CheckLicense writes after the hash is not
            // sent back.
            using (StreamReader streamReader = new StreamReader(LicenseConstants.licenseFilePath, Encoding.UTF8))
            {
                lic_data = streamReader.ReadToEnd().Trim();
            }

            if (string.IsNullOrEmpty(lic_data))
                return FailDict("00.00.00.08");

            // valida servidor de licença (rápido); rede intermitente não cai no checklist de licença
            if (!CheckActivationServer(LicenseConstants.myServerUrl))
            {
                // An unreachable server root leads to the offline grace check instead of a failure
                // code.
                return OfflineGraceIfPossible(lic_data);
            }

            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                // Serialize payload
                var _Payload = JsonConvert.SerializeObject(new
                {
                    product_id = LicenseConstants.myServerProductId,
                    license_key = lic_data
                });

                // HTTP Request
                var _HttpWebRequest = (HttpWebRequest)WebRequest.Create(LicenseConstants.myServerUrl + "/api/verify_license");
                _HttpWebRequest.Method = "POST";
                _HttpWebRequest.ContentType = "application/json";
                // Eight-second limits; GetHWID and GetMyIP below can add their own WMI and network
                // time before the request is sent.
                _HttpWebRequest.Timeout = 8000;
                _HttpWebRequest.ReadWriteTimeout = 8000;
                _HttpWebRequest.Headers.Add("LB-API-KEY", LicenseConstants.myServerApiKey);
                _HttpWebRequest.Headers.Add("LB-URL", "http://" + GetHWID() + ".hwid");
                _HttpWebRequest.Headers.Add("LB-IP", ComputerDataControl.GetMyIP().ToString());

                // Request body
                byte[] _Data = Encoding.UTF8.GetBytes(_Payload);

                // Request Stream
                using (var _Stream = _HttpWebRequest.GetRequestStream())
                    _Stream.Write(_Data, 0, _Data.Length);

                string _Response;
                // GetResponse throws WebException on non-success HTTP statuses, so those replies
                // go to offline grace rather than to "verify_false".
                using (var _HttpWebResponse = (HttpWebResponse)_HttpWebRequest.GetResponse())
                    using (var _Stream = new StreamReader(_HttpWebResponse.GetResponseStream()))
                        _Response = _Stream.ReadToEnd();

                var _LicenseModel = JsonConvert.DeserializeObject<LicenseModel>(_Response);

                // Success requires a parsed model whose IsSuccess is true; a 200 reply with
                // IsSuccess false returns "verify_false".
                if (_LicenseModel != null && _LicenseModel.IsSuccess)
                {
                    EnsureWapiLoaded();
                    return new Dictionary<object, object> { { "LicencaValida", WapiScriptLoader.GetScript() ?? "ok" } };
                }

                // Servidor recusou — não fechar o app
                Console.WriteLine("CheckLicenseFile() - verify recusou: " + _Response);
                return FailDict("verify_false");
            }
            catch (WebException wex)
            {
                Console.WriteLine("CheckLicenseFile() - rede: " + wex);
                // Timeouts and connection errors grant offline access when the stored hash passes
                // the length check.
                return OfflineGraceIfPossible(lic_data);
            }
            catch (Exception ex)
            {
                Console.WriteLine("CheckLicenseFile() - parse: " + ex);
                // JSON that cannot be deserialized is treated like a network failure.
                return OfflineGraceIfPossible(lic_data);
            }
        }
        catch (Exception ex)
        {
            Console.WriteLine("CheckLicenseFile() - geral: " + ex);
            // Reached when the folder cannot be created or the .lic file cannot be read.
            return FailDict("00.00.00.09");
        }
    }

    /// <summary>
    /// Activates a key: each failure shows a warning dialog and returns a code. On success the
    /// trimmed lic_response overwrites the .lic file and the script is loaded.
    /// </summary>
    public static Dictionary<object, object> CheckLicense(string licenseKey, string clientName = null)
    {
        try
        {
            // Verificar pasta licença
            if (!Directory.Exists(LicenseConstants.licenseFolderPath))
                Directory.CreateDirectory(LicenseConstants.licenseFolderPath);

            // Valida Servidor ativação
            if (!CheckActivationServer(LicenseConstants.myServerUrl))
            {
                MessageBox.Show("O Servidor de Ativação não está disponível, verifique a sua conexão de internet ou contate o Suporte!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Uses the same code as a missing .lic file in CheckLicenseFile, so callers cannot
                // tell these two apart by code alone.
                return FailDict("00.00.00.05");
            }

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            // Serialize payload
            var _Payload = JsonConvert.SerializeObject(new
            {
                product_id = LicenseConstants.myServerProductId,
                license_key = licenseKey,
                client_name = clientName ?? "",
                license_type = "non_envato"
            });

            // HTTP Request
            var _HttpWebRequest = (HttpWebRequest)WebRequest.Create(LicenseConstants.myServerUrl + "/api/activate_license");
            _HttpWebRequest.Method = "POST";
            _HttpWebRequest.ContentType = "application/json";
            // Activation allows 15 seconds, longer than verification's 8.
            _HttpWebRequest.Timeout = 15000;
            _HttpWebRequest.ReadWriteTimeout = 15000;
            _HttpWebRequest.Headers.Add("LB-API-KEY", LicenseConstants.myServerApiKey);
            _HttpWebRequest.Headers.Add("LB-URL", "http://" + GetHWID() + ".hwid");
            _HttpWebRequest.Headers.Add("LB-IP", ComputerDataControl.GetMyIP().ToString());

            // Request body
            byte[] _Data = Encoding.UTF8.GetBytes(_Payload);

            // Request Stream
            using (var _Stream = _HttpWebRequest.GetRequestStream())
                _Stream.Write(_Data, 0, _Data.Length);

            string _Response;
            // Non-success HTTP statuses throw here and end in the outer catch as "false3", without
            // a dialog.
            using (var _HttpWebResponse = (HttpWebResponse)_HttpWebRequest.GetResponse())
                using (var _Stream = new StreamReader(_HttpWebResponse.GetResponseStream()))
                    _Response = _Stream.ReadToEnd();

            var _LicenseModel = JsonConvert.DeserializeObject<LicenseModel>(_Response);

            if (_LicenseModel == null || !_LicenseModel.IsSuccess)
            {
                MessageBox.Show(
                    "Ocorreu algum problema na ativação, os dados podem estar incorretos ou a licença está inválida, contate o Suporte!",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return FailDict("false1");
            }

            // A null lic_response is treated as empty.
            var lic_hash = (_LicenseModel.lic_response ?? "").Trim();
            if (string.IsNullOrEmpty(lic_hash))
            {
                MessageBox.Show(
                    "Ocorreu algum problema na ativação, tente novamente ou contate o Suporte!",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return FailDict("no_lic_response");
            }

            try
            {
                // The file is overwritten; the newline from WriteLine is removed by Trim when read
                // back.
                using (StreamWriter streamWriter = new StreamWriter(LicenseConstants.licenseFilePath))
                    streamWriter.WriteLine(lic_hash);
            }
            catch
            {
                MessageBox.Show(
                    "Ocorreu algum problema na ativação, tente novamente ou contate o Suporte!",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return FailDict("write_fail");
            }

            // A missing script does not fail activation; the result still reports LicencaValida
            // with "ok" as its value.
            if (!EnsureWapiLoaded())
                MessageBox.Show(
                    "Licença ativada, mas o script de envio não carregou. Reinstale a versão completa (com fmark_bundle.js) ou contate o Suporte.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return new Dictionary<object, object> { { "LicencaValida", WapiScriptLoader.GetScript() ?? "ok" } };
        }
        catch (Exception ex)
        {
            Console.WriteLine("CheckLicense() - Ex.: " + ex);
            return FailDict("false3");
        }
    }

    public static bool CheckActivationServer(string server_url)
    {
        try
        {
            // so HTTP/HTTPS (evita file:// etc)
            if (string.IsNullOrEmpty(server_url))
                return false;

            Uri _Uri;
            if (!Uri.TryCreate(server_url, UriKind.Absolute, out _Uri))
                return false;

            if (_Uri.Scheme != Uri.UriSchemeHttp && _Uri.Scheme != Uri.UriSchemeHttps)
                return false;

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            var _HttpWebRequest = (HttpWebRequest)WebRequest.Create(server_url);
            _HttpWebRequest.Method = "GET";
            _HttpWebRequest.Timeout = 4000;
            _HttpWebRequest.ReadWriteTimeout = 4000;

            // The response is disposed at once; only reaching it matters.
            using (var _HttpWebResponse = (HttpWebResponse)_HttpWebRequest.GetResponse())
                return true;
        }
        catch (Exception ex)
        {
            Console.WriteLine("CheckActivationServer() - Ex.: " + ex);
            return false;
        }
    }

    /// <summary>
    /// Hashes the processor id concatenated with the board serial. WMI failures still feed their
    /// "NOT-..." markers into the hash, so a result is produced either way; "NULL" is returned only
    /// if hashing itself throws.
    /// </summary>
    public static string GetHWID()
    {
        try
        {
            var cpuinfo = ComputerDataControl.GetProcessorId();
            var board = ComputerDataControl.GetMotherBoardID();

            // Gerar HASH do hardware
            return LicenseConstants.myHWID = GenerateSHA(cpuinfo + board);
        }
        catch
        {
            return "NULL";
        }
    }

    /// <summary>
    /// Produces SHA-1 of the UTF-8 input as 40 lowercase hex characters, from 20 bytes times two
    /// digits each.
    /// </summary>
    private static string GenerateSHA(string inputString)
    {
        var sha1 = SHA1.Create();
        byte[] inputBytes = Encoding.UTF8.GetBytes(inputString);
        byte[] hash = sha1.ComputeHash(inputBytes);

        StringBuilder hex = new StringBuilder();
        for (int i = 0; i < hash.Length; i++)
        {
            // "X2" gives uppercase pairs, e.g. byte 0xAB becomes "AB", which the final ToLower
            // turns into "ab".
            hex.Append(hash[i].ToString("X2"));
        }
        return hex.ToString().ToLower();
    }
}
