using System.Threading;

namespace WhatsAppMarketing.Classes
{
    // Shared by the bots: while another bot is running (botrodando) an answer waits for gatilho,
    // and is given only when deveresponder is set.
    public class controladorbots
    {
        public bool botrodando;
        public ManualResetEvent gatilho = new ManualResetEvent(false);
        public bool deveresponder;
        public CancellationTokenSource canceltoken = new CancellationTokenSource();
    }
}
