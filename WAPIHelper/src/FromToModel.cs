/*
 * Plain data holder for two integer values and a number string.
 */
namespace WAPIHelper
{
    public class FromToModel
    {
        public int fromMe { get; set; }
        public string fromNumber { get; set; }
        public int tome { get; set; }

    }
}
