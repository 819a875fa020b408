/*
 * Serving size on a scale, servings per package, a calculation flag, and optional issue and method
 * notes.
 */
namespace FenlaLin.Domain.Contracts;
public interface IServing
{
    decimal SingleServingSize { get; set; }
    Guid ServingScaleBaseId { get; set; }
    decimal ServingsPerPackage { get; set; }
    bool ServingsCalc { get; set; }
    string? ServingsIssue { get; set; }
    string? ServingsCalcMethod { get; set; }
}
