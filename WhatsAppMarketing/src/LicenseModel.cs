/// <summary>
/// Answer of the licence server (verify_license / activate_license).
/// </summary>
public class LicenseModel
{
    public bool IsSuccess { get; set; }
    public string lic_response { get; set; }
}
