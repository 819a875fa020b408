/*
 * Exposes an IChangeToken that signals when the settings reload.
 */
using Microsoft.Extensions.Primitives;

namespace FenlaLin.Domain.Interfaces;

public interface IAppSettingsChangeNotifier
{
    IChangeToken GetReloadToken();
}
