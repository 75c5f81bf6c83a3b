/*
 * Holds the static settings shared by the license code: the server URL, product id, API key and
 * license file paths under LocalApplicationData. It also holds the mutable caches myHWID and myIp,
 * which LicenseControl.GetHWID and ComputerDataControl.GetMyIP fill. myServerUrl reads its config
 * file again on every access, so each use of the property does file I/O and picks up edits
 * immediately.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

public class LicenseConstants
{
    // Arquivo de configuração System.Log.dll
    private static string configFileName = "System.Log.dll";
    /// <summary>
    /// Resolved against the executable's base directory, not the working directory.
    /// </summary>
    private static string configFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configFileName);

    // Propriedade somente leitura - carrega o URL diretamente do arquivo
    public static string myServerUrl
    {
        get { return LoadServerUrl(); }
    }

    // License Application Constants
    public static string myServerProductId = "wasender";
    public static string myServerApiKey = "YOUR_API_KEY";
    public static string licenseFolderName = "WASenderLic";
    /// <summary>
    /// Both the .lic file and the WAPI script cache live in this per-user folder.
    /// </summary>
    public static string licenseFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), licenseFolderName);
    public static string licenseFileName = "WASenderLic.lic";
    public static string licenseFilePath = Path.Combine(licenseFolderPath, licenseFileName);

    // Static HWID
    public static string myHWID = string.Empty;
    // Static Ip
    public static IPAddress myIp = null;

    // Método para carregar o URL do servidor
    private static string LoadServerUrl()
    {
        try
        {
            if (File.Exists(configFilePath))
            {
                // Lê o conteúdo codificado em base64
                string encodedContent = File.ReadAllText(configFilePath);

                // Decodifica de base64 para string
                byte[] bytes = Convert.FromBase64String(encodedContent);
                // Invalid base64 throws FormatException, which the catch turns into the default
                // URL.
                string url = Encoding.UTF8.GetString(bytes);

                if (!string.IsNullOrWhiteSpace(url))
                {
                    url = url.Trim().TrimEnd('/');
                    // Any configured URL containing scripthost is replaced by the default server.
                    if (url.IndexOf("scripthost", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        Console.WriteLine("LicenseConstants: System.Log.dll apontava scripthost — forçando licensehost");
                        return "https://controle.licensehost.example";
                    }

                    // A plain-http URL naming licensehost is upgraded to the https default instead
                    // of being used as is.
                    if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) &&
                        url.IndexOf("licensehost", StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        return "https://controle.licensehost.example";
                    }

                    return url;
                }
            }
        }
        catch (Exception ex)
        {
            // Errors are only logged; execution falls through to the default URL.
            Console.WriteLine("Erro ao carregar URL: " + ex.Message);
        }

        // URL padrão caso o arquivo não exista
        return "https://controle.licensehost.example";
    }
}
