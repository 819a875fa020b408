/*
 * Team identity: an optional id, a name with a lingo key, and a team group id.
 */
namespace FenlaLin.Domain.Contracts;
public interface ITeamInfo {
    Guid? TeamId { get; set; }
    string TeamName { get; set; }
    int? TeamNameLingoKey { get; set; }
    Guid? TeamGroupId { get; set; }
}
