/*
 * Open-ended extra properties stored in a dictionary of objects keyed by string.
 */
namespace FenlaLin.Domain.Contracts;
public interface IExtendObject
{
    Dictionary<string, object> Properties { get; set; }
}
