namespace FenlaLin.Domain.Enums;

/// <summary>
/// Numbers rise with the level of the credential; keep the order when inserting.
/// </summary>
public enum Certification
{
    None=0,
    ExperienceLetter=1,
    Provisional=2,
    Registration=3,
    Permit=4,
    Licence=5,
    Award=6,
    Certificate=7,
    Diploma=8,
    Degree=9,
    MasterDegree=10,
    MPhil=11,
    PhD=12,
    // Review states rather than credentials; negative so they stay below every credential level.
    NotApplicable=-1,
    NotChecked=-2,
    Pending=-3,
    PreApproved=-4,
    PRIVATE=-5,
}
