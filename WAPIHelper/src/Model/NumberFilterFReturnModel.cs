namespace WAPIHelper.Model
{
    /// <summary>
    /// One element of FMARK.checkNumberStatus4; id arrives as "number@c.us".
    /// </summary>
    public class NumberFilterFReturnModel
    {
        public string id { get; set; }
        public bool numberExists { get; set; }
    }
}
