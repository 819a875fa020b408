/*
 * Player identity: an optional id, name, role and jersey number, with int lingo keys for the name
 * and role.
 */
namespace FenlaLin.Domain.Contracts;
public interface IPlayerInfo {
    Guid? PlayerId { get; set; }
    string PlayerName { get; set; }
    int? PlayerNameLingoKey { get; set; }
    string Role { get; set; }
    int? RoleLingoKey { get; set; }
    int? JerseyNumber { get; set; }
}
