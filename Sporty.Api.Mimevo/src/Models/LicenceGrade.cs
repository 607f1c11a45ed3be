namespace Sporty.Api.Mimevo.Models;

public class LicenceGrade
{
    public string GradeName { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public bool HasForeignLicenceRecognition { get; set; }
    public string ForeignLicenceGrade { get; set; }
}

public class LicencePosition
{
    public string Position { get; set; }
    public DateTime? ExpiryDate { get; set; }
    /// <summary>
    /// A null ExpiryDate makes the lifted comparison false, so a position with no expiry never
    /// counts as expired. Compared against local time.
    /// </summary>
    public bool IsExpired => ExpiryDate < DateTime.Now;
}
