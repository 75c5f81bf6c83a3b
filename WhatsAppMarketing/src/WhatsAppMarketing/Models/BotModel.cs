/*
 * Holds one bot's settings: the sessions it uses, the prompt and language it answers with, whether
 * OpenAI is used and how, and named variables.
 */
using System.Collections.Generic;

namespace WhatsAppMarketing.Models
{
    public class BotModel
    {
        // Browsers[0] is the reply session, Browsers[1] the Meta session.
        public List<ConnectedAccountModel> Browsers { get; set; }
        public string Language { get; set; }
        public string SystemMessage { get; set; }
        public string ReplyType { get; set; }
        public bool UseOpenAI { get; set; }
        public string APIKey { get; set; }
        public string Model_Gpt { get; set; }
        public List<VariableModel> variableModel { get; set; }
    }
}
