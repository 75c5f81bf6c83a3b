/*
 * Callback through which a dialog returns edited text and an action code.
 */
namespace WhatsAppMarketing.Interfaces
{
    public interface BotUserInput
    {
        void OnDataSaved(string userInput, int action);
    }
}
