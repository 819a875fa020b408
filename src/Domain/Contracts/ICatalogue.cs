/*
 * Catalogue entry with a name, a description and optional SicCodeId, IscoCodeId and HsCodeId
 * references.
 */
using System;

namespace FenlaLin.Domain.Contracts;

public interface ICatalogue
{
    string Name { get; set; }
    string Description { get; set; }
    Guid? SicCodeId { get; set; }
    Guid? IscoCodeId { get; set; }
    Guid? HsCodeId { get; set; }
}
