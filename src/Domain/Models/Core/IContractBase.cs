/*
 * Contract fields: an integer ContractApiKey, an optional object id and affiliation key, a
 * non-nullable transaction id, and a set of ProjectInformation.
 */
using System;
using System.Collections.Generic;

namespace FenlaLin.Domain.Models.Core
{
    public interface IContractBase
    {
        int ContractApiKey { get; set; }
        Guid? ObjectId { get; set; }
        long? ObjectAffiliationKey { get; set; }
        Guid TransactionId { get; set; }
        HashSet<ProjectInformation> ProjectInformation { get; set; }
    }
}
