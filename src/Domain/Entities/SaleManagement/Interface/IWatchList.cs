/*
 * Declares the property contract for a watch list entry on IMainSubCategoryBaseEntityBase<Guid>.
 * It links, through optional Guids, a user, a watcher, the watcher's consent record and a privacy
 * policy, and it carries the display fields Icon and Infographic.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using System;
using Microsoft.AspNetCore.Http;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public partial interface IWatchList
        : IMainSubCategoryBaseEntityBase<Guid>
    {
        public long? SubcategoryTypeId { get; set; }

        public Guid? UserId { get; set; }


        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? WatcherConsentId { get; set; }

        public Guid? WatcherId { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

    }
}
