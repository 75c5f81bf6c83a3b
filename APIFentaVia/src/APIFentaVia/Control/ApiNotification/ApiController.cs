/*
 * Every public call is a verb and a relative route passed to one private Request helper. Request
 * joins the route onto the ApiUrl setting, sends the body as JSON and deserializes the reply into
 * the caller's type. GetData also parses each record's data string into a string dictionary. The
 * project and campaign updates count a non-null reply as success, while UpdateData ignores the
 * reply.
 */
using APIFentaVia.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace APIFentaVia.Control.ApiNotification
{
    /// <summary>
    /// Cliente da API de notificações no endereço da setting ApiUrl. Qualquer falha devolve null
    /// (false nos métodos bool). Os métodos Task rodam fora da thread da UI, então quem bloqueia
    /// em .Result não trava.
    /// </summary>
    public static class ApiController
    {
        public static IEnumerable<Data> GetData(int notificationId)
        {
            // A failed request gives null here. The loop treats it as empty, but the method still
            // returns that null.
            List<Data> list = Request<List<Data>>("GET", $"notifications/{notificationId}/data");
            try
            {
                foreach (Data dt in list ?? new List<Data>())
                {
                    if (!string.IsNullOrEmpty(dt.data))
                    {
                        // This throws if the text is not a flat JSON object. The catch then drops
                        // the whole list, not just this one record.
                        dt.deserializedData = JsonConvert.DeserializeObject<Dictionary<string, string>>(dt.data);
                    }
                }
                return list;
            }
            catch (Exception err)
            {
                Console.WriteLine($"Err API data: {err.Message}");
                return null;
            }
        }

        public static Task UpdateData(Data data)
        {
            // The task finishes normally even when the request fails, because Request catches the
            // error.
            return Task.Run(() => Request<Data>("PUT", $"data/{data.id}", data));
        }

        public static Task<List<Project>> GetProjects()
        {
            return Task.Run(() => Request<List<Project>>("GET", "projects"));
        }

        public static Task<List<Campaign>> GetCampaigns(int id)
        {
            return Task.Run(() => Request<List<Campaign>>("GET", $"projects/{id}/campaigns"));
        }

        /// <summary>
        /// A reply body of "null" or an empty body also counts as failure, because both deserialize
        /// to null.
        /// </summary>
        public static bool UpdateProject(Project project)
        {
            return Request<Project>("PUT", $"projects/{project.campaign_id}", project) != null;
        }

        public static bool UpdateCampaign(Campaign campaign)
        {
            return Request<Campaign>("PUT", $"campaigns/{campaign.notification_id}", campaign) != null;
        }

        /// <summary>
        /// This helper sits behind every call. The class constraint lets null serve as the failure
        /// value.
        /// </summary>
        private static T Request<T>(string method, string route, object body = null) where T : class
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // TrimEnd keeps exactly one slash between base and route, so a base ending in
                    // "/api/" plus "projects" gives ".../api/projects".
                    string url = Properties.Settings.Default.ApiUrl.TrimEnd('/') + "/" + route;
                    // Without a body, DownloadString always sends a GET, whatever the method says.
                    // With a body, UploadString uses the given verb: ("PUT", "data/5", data) sends
                    // a PUT with the JSON.
                    string json = body == null
                        ? client.DownloadString(url)
                        : client.UploadString(url, method, JsonConvert.SerializeObject(body));
                    // JSON that does not fit T throws here and is caught below, so it returns null
                    // just like a network error.
                    return JsonConvert.DeserializeObject<T>(json);
                }
            }
            catch (Exception err)
            {
                Console.WriteLine($"Err API {method} {route}: {err.Message}");
                return null;
            }
        }
    }
}
