/*
 * Contract that exposes an integer version number on an entity.
 */
namespace FenlaLin.Domain.Interfaces
{
    public interface IVersion
    {
        int Version { get; set; }
    }
}
