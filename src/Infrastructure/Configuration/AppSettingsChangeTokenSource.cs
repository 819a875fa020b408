using Microsoft.Extensions.Options;
using Microsoft.Extensions.Primitives;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Infrastructure.Configuration;

/// <summary>
/// Options change token source that signals based on app settings notifier.
/// </summary>
public sealed class AppSettingsChangeTokenSource<T> : IOptionsChangeTokenSource<T>
{
    private readonly IAppSettingsChangeNotifier _notifier;

    /// <summary>
    /// Each token fires once; the options system asks for a new token after every change, so the
    /// notifier must hand out a fresh one each time.
    /// </summary>
    public AppSettingsChangeTokenSource(IAppSettingsChangeNotifier notifier)
    {
        _notifier = notifier;
    }

    /// <summary>
    /// Only the unnamed options instance is signalled; named options of T never reload from this
    /// source.
    /// </summary>
    public string Name => Microsoft.Extensions.Options.Options.DefaultName;

    public IChangeToken GetChangeToken()
    {
        // Each capture returns a token; when invalidated, options are rebound.
        return _notifier.GetReloadToken();
    }
}
