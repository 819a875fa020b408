/*
 * Outcomes reported when an activity ends; None is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum OnActivityCompletion
{
    None = 0, 
    Completed = 1, 
    CompletedWithVariables = 2,
    Faulted = 3, 
    Terminate = 4, 
    ReviseItinerary = 5,
}
