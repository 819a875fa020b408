namespace FenlaLin.Domain.Constants;

/// <summary>
/// Status codes of a requisite condition check, as stored in ActivityStatus.StatusCode; each name
/// carries its value.
/// </summary>
public static class RequisiteStatusCode
{
    public const int Initiated130002 = 130002;
    public const int Approved300001 = 300001;
    public const int Declined400001 = 400001;
    public const int Error710002 = 710002;
}
