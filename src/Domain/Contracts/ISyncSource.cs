/*
 * Names the source of synced data as a string.
 */
namespace FenlaLin.Domain.Contracts;
public interface ISyncSource
{
    string Source { get; set; }
}
