/*
 * Declares a Guid-keyed contract pairing a subcategory type with apparatus and consent references,
 * a quantity, hired and installed flags, and link identifiers with a message that has its own
 * integer key.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.JobManagement.Interface
{
    public interface IAcquiredApparatus: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IPrimaryDecisionBox
    {
        public long? SubcategoryTypeId { get; set; }
        public Guid? ApparatusConsentId { get; set; }
        public Guid? ApparatusId { get; set; }
        /// <summary>
        /// A non-nullable count, so it cannot express an unknown quantity, and nothing here keeps
        /// it from going negative.
        /// </summary>
        public int NumberOfApparatus { get; set; }
     	public bool? IsHired { get; set; }
      	public bool? IsInstalled { get; set; }
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public string LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }
       	public string Icon { get; set; }
       	public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
