using APIFentaVia.Control.ApiNotification;
using APIFentaVia.Model;
using APIFentaVia.Properties;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    public class ApiControllerTests
    {
        [Fact]
        public void Reads_records_and_campaigns_and_reports_a_status()
        {
            using (var api = new ApiStandIn())
            {
                Ui.Run(async () =>
                {
                    // The editor blocks on .Result on the UI thread.
                    Assert.Equal(2, ApiController.GetCampaigns(1).Result.Count);

                    var data = ApiController.GetData(10).ToList();
                    Assert.Equal(new[] { "Maria Silva", "Joao Souza" }, data.Select(d => d.deserializedData["nome"]));
                    Assert.Equal("11987654321", data[0].deserializedData["telefone"]);

                    data[0].status = true;
                    await ApiController.UpdateData(data[0]);
                    var update = api.Updates.Single();
                    Assert.Equal(100, (int)update["id"]);
                    Assert.True((bool)update["status"]);
                });
            }
        }

        [Fact]
        public async Task Gives_null_or_false_when_the_api_cannot_be_reached()
        {
            string url;
            // Disposed at once, so nothing listens on this port any more; its Dispose restored
            // ApiUrl, hence it is set again below.
            using (var api = new ApiStandIn()) url = api.Url;
            string old = Settings.Default.ApiUrl;
            Settings.Default.ApiUrl = url;
            try
            {
                // GetData answers null synchronously; the calls below are awaited or return false
                // instead of throwing.
                Assert.Null(ApiController.GetData(10));
                Assert.Null(await ApiController.GetProjects());
                Assert.Null(await ApiController.GetCampaigns(1));
                Assert.False(ApiController.UpdateProject(new Project { campaign_id = 1 }));
                Assert.False(ApiController.UpdateCampaign(new Campaign { notification_id = 10 }));
            }
            finally { Settings.Default.ApiUrl = old; }
        }
    }
}
