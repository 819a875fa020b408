namespace FenlaLin.Domain.Entities.StateManagement;

/// <summary>
/// Represents a model for common status mapping, inheriting from <see cref="StatusMapperCommonBase"/>.
/// This model is used to encapsulate status-related information for a status mapper.
/// </summary>
public class StatusMapperCommonModel : StatusMapperCommonBase
{

}
