/*
 * Step number and servings are nullable bytes, so each is capped at 255; preparation, cooking and
 * total times follow.
 */
namespace FenlaLin.Domain.Contracts;
public interface IFoodPortioning
{
    byte? StepNumber { get; set; }
    byte? Servings { get; set; }
    TimeSpan? PreparationTime { get; set; }
    TimeSpan? CookingTime { get; set; }
    TimeSpan? TotalTime { get; set; }
}
