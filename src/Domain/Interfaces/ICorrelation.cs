/*
 * A correlation id and its parent id, both nullable.
 */
namespace FenlaLin.Domain.Interfaces;

public partial interface ICorrelation
{
    #region Property
    Guid? CorrelationId { get; set; }
    Guid? ParentCorrelationId { get; set; }
    #endregion
}
