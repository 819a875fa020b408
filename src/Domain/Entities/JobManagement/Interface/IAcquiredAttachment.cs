/*
 * Declares a small Guid-keyed contract holding a subcategory type, raw thumbnail bytes, an icon
 * string, an infographic kind and an optional privacy policy reference.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.JobManagement.Interface
{
    public interface IAcquiredAttachment : IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker
    {
        public long? SubcategoryTypeId { get; set; }
        public byte[] Thumbnail { get; set; }
       	public string Icon { get; set; }
       	public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
