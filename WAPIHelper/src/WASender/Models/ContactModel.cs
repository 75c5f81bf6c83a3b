namespace WASender.Models
{
    public class ContactModel
    {
        public string number { get; set; }
    }
}
