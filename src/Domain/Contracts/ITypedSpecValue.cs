/*
 * Adds typed slots for string, number, boolean and date-time values to the raw spec value.
 */
namespace FenlaLin.Domain.Contracts;
public interface ITypedSpecValue : ISpecValue
{
    string? ValueString { get; set; }
    decimal? ValueNumber { get; set; }
    bool? ValueBoolean { get; set; }
    DateTime? ValueDateTime { get; set; }
}
