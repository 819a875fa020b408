/*
 * Exposes a nullable proposer consent id and proposer id pair.
 */
using System;

namespace FenlaLin.Domain.Contracts;

public interface IProposerConsentPath
{
    Guid? ProposerConsentId { get; set; }
    Guid? ProposerId { get; set; }
}
