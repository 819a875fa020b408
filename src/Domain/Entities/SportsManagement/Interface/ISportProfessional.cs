/*
 * Declares a sports professional record that links an optional user, employee and profession. It
 * builds on the Guid-keyed base with IBaseTracker, ITimeDuration and ISportsProfessionBox.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportProfessional : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITimeDuration, ISportsProfessionBox
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> UserId { get; set; }

        Nullable<Guid> EmployeeId { get; set; }

        /// <summary>
        /// SportProfessionalCode is a non-nullable int, separate from the Guid key supplied by the
        /// base interface.
        /// </summary>
        int SportProfessionalCode { get; set; }
        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<Guid> ProfessionId { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
