namespace WAPIHelper.Model
{
    /// <summary>
    /// Filled from page objects; no member is read by the code.
    /// </summary>
    public class WAPI_ContactModel
    {
    }
}
