/*
 * Workflow state codes grouped by region into bands of tens, where Empty, not None, is the zero
 * default. The bands are not packed: Rejected and Declined sit at 40 and 41 under Response, and
 * Faulted, Skipped and Ignore sit at 70 to 77 under Complete. A code's region therefore cannot be
 * found by dividing it by ten; for example, 71 / 10 gives 7, but Skipped belongs to the 60 band.
 */
namespace FenlaLin.Domain.Enums;

public enum StateCode
{
    #region Inactive: 0(4)
    Empty = 0,
    Initial = 1,
    FinalState = 2,
    #endregion
    #region Standby: 10(6)
    None = 10,
    NextInline = 11,
    Critical = 12,
    Awaiting = 13,
    Pending = 14,
    EarlyStart = 15,
    LateStart = 16,
    #endregion
    #region Finish: 20(4)
    FinalizedState = 20,
    Complete = 21,
    Completed = 22,
    #endregion
    #region Response: 30(4)
    Accepted = 30,
    Rejected = 40,
    Declined = 41,
    #endregion
    #region Book: 50(5)
    Reserve = 50,
    Booked = 51,
    Rebooked = 52,
    Scheduled = 53,
    Rescheduled = 54,
    #endregion
    #region Complete: 60(9)
    Submitted = 60,
    Processed = 61,
    Passed = 62,
    Failed = 63,
    Any = 66,
    Faulted = 70,
    Skipped = 71,
    Ignore = 77,
    #endregion
    #region Cancel: 80(6)
    Cancel = 80,
    CalledOff = 82,
    Postponed = 83, 
    Stopped = 84,
    Cancelled = 85,
    Scraped = 88,
    #endregion
    #region Active: 90(8)
    InProgress = 90,
    Processing = 91,
    Delayed = 92,
    Stopover = 93,
    PausedState =94,
    Resumed = 95,
    #endregion
}
