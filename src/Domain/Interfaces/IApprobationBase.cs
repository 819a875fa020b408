/*
 * Holds approval fields: a certification level, required and approved flags, the approval time and
 * the approver ids. The relation interface adds navigation objects for those ids.
 */
namespace FenlaLin.Domain.Interfaces;

public partial interface IApprobationBase
{
    #region Properties
    /// <summary>
    /// A non-nullable enum, so an unset value is None (0).
    /// </summary>
    public Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion
}

public partial interface IApprobationBaseRelation : IApprobationBase
{
    #region Relational Properties
    public Entities.EmployeeManagement.Interface.IEmployee? ApprovedByEmployee { get; set; }
    
    public Entities.EmployeeManagement.Interface.IEmployer? ApprovedByEmployer { get; set; }
    #endregion
}
