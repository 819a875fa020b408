/*
 * A set of nullable role flags for a sports professional, from executive and manager through
 * referee, coach and athlete to agent and talent scout. Several flags may be true at once, and
 * null stays distinct from false.
 */
using FenlaLin.Domain.Entities.SportsManagement.Interface;

namespace FenlaLin.Domain.Models.Core;

public class SportsProfessionBoxContract : ContractBase, ISportsProfessionBox
{
    public bool? IsSportExecutive { get; set; }
    public bool? IsManager { get; set; }
    public bool? IsOfficial { get; set; }
    public bool? IsReferee { get; set; }
    public bool? IsUmpire { get; set; }
    public bool? IsTrainer { get; set; }
    public bool? IsCoach { get; set; }
    public bool? IsSportStaff { get; set; }
    public bool? IsAthlete { get; set; }
    public bool? IsTherapist { get; set; }
    public bool? IsSportAgent { get; set; }
    public bool? IsTalentScout { get; set; }
}
