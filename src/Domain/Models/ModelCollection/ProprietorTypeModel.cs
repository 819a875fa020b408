/*
 * Marks an owner as system, trader, sponsor or public body with nullable flags that all start
 * null.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;
public class ProprietorTypeModel : RegionalModelBase, IProprietorType
{
    public bool? IsSystem { get; set; }= null;
    public bool? IsTrader { get; set; }= null;
    public bool? IsSponsor { get; set; }= null;
    public bool? IsPublicBody { get; set; } = null;
}
