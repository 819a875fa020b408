/*
 * Defines object and transaction consent paths, each holding a nullable consent id and item id. A
 * relation interface combines them with the proposer path and the navigation access path, and adds
 * three IConsent properties.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;

namespace FenlaLin.Domain.Interfaces;

public interface INavigationAccessPathRelation : INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath
{
    IConsent ObjectConsent { get; set; }
    IConsent TransactionConsent { get; set; }
    IConsent ProposerConsent { get; set; }
}

public interface IObjectConsentPath
{
    Guid? ObjectConsentId { get; set; }
    Guid? ObjectId { get; set; }
}

public interface ITransactionConsentPath
{
    Guid? TransactionConsentId { get; set; }
    Guid? TransactionId { get; set; }
}
