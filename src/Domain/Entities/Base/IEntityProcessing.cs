/*
 * Declares processing interfaces for subcategory entities in a non-generic form and a key-generic
 * form. Each processing interface exposes a typed subcategory navigation, the current status and
 * comm status, and the creating and modifying employees. Only the two-parameter form also inherits
 * IFlexDataRoute, ITransactionStatus and the other base interfaces listed on it.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.Base
{
    /// <summary>
    /// Marks a subcategory entity that goes through processing (status, approval, sync, employee audit).
    /// </summary>
    public interface IEntityProcessingBase : IMainSubCategoryBaseEntityBase
    {
    }
    /// <summary>
    /// Adds nothing to IMainSubCategoryBaseEntityBase&lt;TKey&gt;, which supplies the long?
    /// SubcategoryId and the IMainBaseEntity&lt;TKey&gt; key.
    /// </summary>
    public interface IEntityProcessingBase<TKey> : IMainSubCategoryBaseEntityBase<TKey>
    {
    }
    /// <summary>
    /// Inherits only the non-generic marker, so it lacks IFlexDataRoute, ITransactionStatus and the
    /// other interfaces that the two-parameter form carries.
    /// </summary>
    public interface IEntityProcessing<TSubCategory> : IEntityProcessingBase
    {
        TSubCategory SubCategory { get; set; }
        IStatus CurrentStatus { get; set; }
        ICommStatus CurrentCommStatus { get; set; }
        IEmployee CreatedByEmployee { get; set; }
        IEmployee ModifiedByEmployee { get; set; }
        #region Required Methods
        #endregion
    }
    public interface IEntityProcessing<TKey , TSubCategory> : IEntityProcessingBase<TKey>, IFlexDataRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// TSubCategory is unconstrained and declared non-nullable here, unlike the TSubCategory?
        /// SubCategory on IMainSubCategoryBaseEntity&lt;TSubCategory, TKey&gt;. This interface does
        /// not inherit that one.
        /// </summary>
        TSubCategory SubCategory { get; set; }
        IStatus CurrentStatus { get; set; }
        ICommStatus CurrentCommStatus { get; set; }
        IEmployee CreatedByEmployee { get; set; }
        IEmployee ModifiedByEmployee { get; set; }
        #region Required Methods
        #endregion
    }
}
