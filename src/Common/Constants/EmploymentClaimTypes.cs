/*
 * Claim type names for employment details, where each constant's value equals its own name.
 */
namespace FenlaLin.Common.Constants;

public static class EmploymentClaimTypes
{
    public const string EmployeeId = "EmployeeId";
    public const string EmployeeNo = "EmployeeNo";
    public const string EmployerId = "EmployerId";
    public const string CompanyId = "CompanyId";
    public const string CompanyName = "CompanyName";
}
