namespace FenlaLin.Domain.Resources.Entities.Base;

/// <summary>
/// Display names of the ApprovalBase members, for Display(Name = ..., ResourceType = typeof(ApprovalBase)): each
/// constant names the static property that holds the text.
/// </summary>
public static class ApprovalBase
{
    public const string ApprovedByEmployeeIdProp = nameof(ApprovedByEmployeeId);
    public const string ApprovedByEmployerIdProp = nameof(ApprovedByEmployerId);
    public const string ApprovedOnProp = nameof(ApprovedOn);
    public const string CertificationProp = nameof(Certification);
    public const string ExtendedDataProp = nameof(ExtendedData);
    public const string IsApprovedProp = nameof(IsApproved);
    public const string IsRequisiteProp = nameof(IsRequisite);

    public static string ApprovedByEmployeeId => "Approved By Employee";
    public static string ApprovedByEmployerId => "Approved By Employer";
    public static string ApprovedOn => "Approved On";
    public static string Certification => "Certification";
    public static string ExtendedData => "Extended Data";
    public static string IsApproved => "Is Approved";
    public static string IsRequisite => "Is Requisite";
}
