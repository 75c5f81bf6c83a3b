/*
 * Carries the id of a call, as the page's callOffer answer has it.
 */
namespace WAPIHelper.Model
{
    public class ModelCall
    {
        public string id { get; set; }
    }
}
