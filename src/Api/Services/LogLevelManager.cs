using Serilog.Core;
using Serilog.Events;
using Serilog.Expressions;

namespace FenlaLin.Api.Services;

/// <summary>
/// Holds the switches the program's logger is controlled by (ProgramBase), so the minimum level and the
/// filter expression can be changed while the program runs.
/// </summary>
public class LogLevelManager
{
    public LoggingLevelSwitch LoggingLevelSwitch { get; } = new(LogEventLevel.Information);

    public LoggingFilterSwitch LoggingFilterSwitch { get; } = new();
}
