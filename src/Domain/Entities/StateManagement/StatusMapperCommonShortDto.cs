namespace FenlaLin.Domain.Entities.StateManagement;

/// <summary>
/// Represents a short data transfer object for common status mapping.
/// </summary>
public class StatusMapperCommonShortDto : StatusMapperCommonBase
{

}
