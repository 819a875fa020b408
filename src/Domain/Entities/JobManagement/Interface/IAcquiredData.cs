/*
 * Declares a Guid-keyed contract that also inherits scale profile members, holding task data as a
 * string alongside icon, infographic and privacy references.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.JobManagement.Interface
{
    public interface IAcquiredData: IScaleProfile, IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker
    {
        public long? SubcategoryTypeId { get; set; }
        public string TaskData { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// These three bool? flags are independent; nothing here makes them mutually exclusive.
        /// </summary>
        public bool? IsForm { get; set; }
        public bool? IsApparatus { get; set; }
        public bool? IsSignal { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
