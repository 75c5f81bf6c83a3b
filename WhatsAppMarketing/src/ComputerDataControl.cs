using System;
using System.Management;
using System.Net;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class ComputerDataControl
{

    /// <summary>
    /// Shape of a JSON body with a single ip field; GetMyIP reads that field through JObject
    /// directly.
    /// </summary>
    public class GetIp
    {
        public string ip { get; set; }
    }

    public static string GetProcessorId()
    {
        try
        {
            string _processor_id = string.Empty;
            ManagementObjectSearcher win32Proc = new ManagementObjectSearcher("SELECT * FROM Win32_processor");
            // Each instance overwrites the value, so with several processors the last one wins,
            // and with none the result is an empty string.
            foreach (ManagementObject obj in win32Proc.Get())
            {
                _processor_id = obj["processorId"].ToString();
            }

            return _processor_id;
        }
        catch (Exception ex)
        {
            return "NOT-GetProcessorId";
        }


    }

    public static string GetMACAddress()
    {
        try
        {
            ManagementClass mngmtClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection mngmtCollection = mngmtClass.GetInstances();
            string address = string.Empty;
            foreach (ManagementObject obj in mngmtCollection)
            {
                // Only the first IP-enabled adapter is taken; once address is set, later adapters
                // are skipped and not disposed.
                if (address.Equals(string.Empty))
                {
                    if (Convert.ToBoolean(obj["IPEnabled"]) == true)
                    {
                        address = obj["MacAddress"].ToString();
                    }
                    obj.Dispose();
                }
                // Strips separators, e.g. "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E".
                address = address.Replace(":", string.Empty);
            }
            return address;
        }
        catch (Exception ex)
        {
            return "NOT-GetMACAddress";
        }

    }

    public static string GetMotherBoardID()
    {
        try
        {
            string _motherbord = string.Empty;
            ManagementObjectSearcher win32Proc = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            // Same last-instance-wins rule as GetProcessorId; a null SerialNumber throws and
            // yields the marker.
            foreach (ManagementObject obj in win32Proc.Get())
            {
                _motherbord = obj["SerialNumber"].ToString();
            }

            return _motherbord;
        }
        catch (Exception ex)
        {
            return "NOT-GetMotherBoardID";
        }

    }

    public static IPAddress GetMyIP()
    {
        try
        {
            // A cached address skips the network entirely for the rest of the process.
            if (LicenseConstants.myIp is not null)
            {
                return LicenseConstants.myIp;
            }

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            var _HttpWebRequest = (HttpWebRequest)WebRequest.Create("http://ip.licensehost.example/");
            _HttpWebRequest.Method = "GET";
            // Three-second limits bound how long license requests wait before sending their LB-IP
            // header.
            _HttpWebRequest.Timeout = 3000;
            _HttpWebRequest.ReadWriteTimeout = 3000;
            using (var _HttpWebResponse = (HttpWebResponse)_HttpWebRequest.GetResponse())
            {
                using (var _Stream = _HttpWebResponse.GetResponseStream())
                {
                    using (var _StreamReader = new StreamReader(_Stream))
                    {
                        var _JsonAux = JObject.Parse(_StreamReader.ReadToEnd());
                        var _GetIp = (string)_JsonAux["ip"];

                        if (!string.IsNullOrEmpty(_GetIp))
                        {
                            return LicenseConstants.myIp = IPAddress.Parse(_GetIp);
                        }
                    }
                }
            }

            // Reached when the reply parses but its ip field is missing or empty.
            return IPAddress.Parse("127.0.0.1");
        }
        catch (Exception ex)
        {
            WASender.Config.LogError(ex, "Erro no parse do IP");
        }
        return IPAddress.Parse("127.0.0.1");
    }
}
