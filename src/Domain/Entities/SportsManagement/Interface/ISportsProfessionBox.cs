/*
 * Groups nullable yes/no flags, one per sports role, so one entity can mark any mix of roles. Each
 * flag can be true, false or unset, and the interface inherits nothing.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement.Interface
{
    public interface ISportsProfessionBox
    {
        bool? IsSportExecutive { get; set; }
        bool? IsManager { get; set; }
        bool? IsOfficial { get; set; }
        bool? IsReferee { get; set; }
        bool? IsUmpire { get; set; }
        bool? IsTrainer { get; set; }
        bool? IsCoach { get; set; }
        bool? IsSportStaff { get; set; }
        bool? IsAthlete { get; set; }
        bool? IsTherapist { get; set; }
        bool? IsSportAgent { get; set; }
        bool? IsTalentScout { get; set; }
    }
}
