/*
 * Carries a nullable transaction id and key, two API name and key pairs, and a collection of
 * JsonEntity items.
 */
namespace FenlaLin.Component.Models
{
    using System;
    using System.Collections.Generic;
    using FenlaLin.Domain.Contracts;

    public class ContractModel
    {
        public Nullable<Guid> TransactionId { get; set; }
        public Nullable<Int64> TransactionKey { get; set; }

        public string ContractParentConsentApi { get; set; }
        public int ContractParentConsentKey { get; set; }

        public string ContraConsentApi { get; set; }
        public int ContractApiKey { get; set; }

        /// <summary>
        /// Not initialised, so it stays null until assigned.
        /// </summary>
        public ICollection<JsonEntity> DataCollection { get; set; }
    }
}
