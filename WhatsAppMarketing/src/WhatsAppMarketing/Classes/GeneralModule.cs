using WhatsAppMarketing.Models;

namespace WhatsAppMarketing.Classes
{
    public static class GeneralModule
    {
        // The AI bot profile in use: set by BotGPT, read by WAInstance.
        public static BotModel BotProfile { get; set; }
        // While true the AI bot does not answer.
        public static bool IsStarted { get; set; }
    }
}
