/*
 * Declares the property contract for the details of one passenger transport booking. It covers the
 * booking, pick-up and drop-off branches, insurance, a checklist form, attendee limits and display
 * settings.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.TravelManagement.Interface;

public interface IPassengerTransportDetail : IMainSubCategoryBaseEntityBase<Guid>, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITimeDuration, IFlexDataRoute
{

    long? SubcategoryTypeId { get; set; }
    Guid? BusinessDiaryBookingId { get; set; }
    /// <summary>
    /// Pick-up and drop-off branches are separate nullable Guids, so either end can be left unset.
    /// </summary>
    Guid? PickUpBranchId { get; set; }
    Guid? DropOffBranchId { get; set; }
    Guid? InsuranceId { get; set; }
    Guid? ChecklistFormId { get; set; }

    int MaxAttendees { get; set; }
    int MinAttendees { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }



}
