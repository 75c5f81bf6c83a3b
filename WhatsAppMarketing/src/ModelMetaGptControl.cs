/*
 * Holds a single settable browserSelected string with no behavior.
 */
using OpenAI_API;
using OpenAI_API.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.SQLite;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

public class ModelMetaGptControl
{
    public string browserSelected { get; set; }

}
