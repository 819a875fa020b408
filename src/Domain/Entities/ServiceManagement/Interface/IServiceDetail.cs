using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System;
using Microsoft.AspNetCore.Http;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ServiceManagement.Interface
{
	public partial interface IServiceDetail
		: IBaseTracker,
		IScaleProfile,
		ITimeDuration
	{
        /// <summary>
        /// Nullable, so a detail may carry no subcategory type.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

		/// <summary>
		/// ClassLevel, 级别
		/// </summary>
		public Guid? ClassLevelId { get; set; }

        /// <summary>
		/// is Apparatus, 
		/// </summary>
		public bool? IsApparatus { get; set; }

		/// <summary>
		/// Max Attendees
		/// </summary>
		public int MaxAttendees { get; set; }

		/// <summary>
		/// Like the service, min and max attendees are unvalidated ints; nothing here keeps min at
		/// or below max.
		/// </summary>
		public int MinAttendees { get; set; }

		/// <summary>
		/// Multi Task
		/// </summary>
		public bool? IsMultitask { get; set; }

		/// <summary>
		/// Remote Access Enabled
		/// </summary>
		public bool? IsRemoteTask { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
		
	}
}
