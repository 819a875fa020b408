/*
 * Records which employee or employer created an entity and which last modified it, as nullable
 * ids. The relation interface adds navigation objects for the same four ids.
 */
namespace FenlaLin.Domain.Interfaces;

public partial interface IEmployeeBase
{
    #region Properties
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}

public partial interface IEmployeeBaseRelation : IEmployeeBase
{
    #region Relational Properties
    /// <summary>
    /// Each navigation property pairs with the id property above that has the same prefix, and all
    /// of them may be null.
    /// </summary>
    public Entities.EmployeeManagement.Interface.IEmployee? CreatedByEmployee { get; set; } 

    public Entities.EmployeeManagement.Interface.IEmployer? CreatedByEmployer { get; set; } 

    public Entities.EmployeeManagement.Interface.IEmployee? ModifiedByEmployee { get; set; } 

    public Entities.EmployeeManagement.Interface.IEmployer? ModifiedByEmployer { get; set; }
    #endregion
}
