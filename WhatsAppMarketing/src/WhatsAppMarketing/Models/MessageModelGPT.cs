namespace WhatsAppMarketing.Models
{
    // The web message that FMARK.initializeMessagesBOTGPT posts for each WhatsApp message.
    public class MessageModelGPT
    {
        public Command command { get; set; }
    }
}
