/*
 * Scopes a record to a company by Guid, unlike business scoping, which uses a long key.
 */
using System;

namespace FenlaLin.Domain.Contracts;

public interface ICompanyScoped
{
    Guid CompanyId { get; set; }
}
