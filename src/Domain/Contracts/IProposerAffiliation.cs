/*
 * Proposer consent id, proposer id and proposer key, all of them optional.
 */
namespace FenlaLin.Domain.Contracts;
public interface IProposerAffiliation
{
    Guid? ProposerConsentId { get; set; }
    Guid? ProposerId { get; set; }
    long? ProposerKey { get; set; }
}
