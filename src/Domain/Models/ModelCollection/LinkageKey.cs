/*
 * Links a record to others through optional incoming and outgoing long ids.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class LinkageKey : RegionalModelBase, ILinkageKey
{
    public long? LinkInId { get; set; }
    public long ? LinkOutId { get; set; }


}
