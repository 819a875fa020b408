/*
 * Labels for the proposer, object and transaction fields, keyed by property name for
 * DisplayAttribute lookups.
 */
namespace FenlaLin.Domain.Resources.Entities.Contracts;

/// <summary>
/// Display names of the NavigationAccessRelation members, for Display(Name = ..., ResourceType = typeof(NavigationAccessRelation)): each
/// constant names the static property that holds the text.
/// </summary>
public static class NavigationAccessRelation
{
    /// <summary>
    /// A class with this same name in FenlaLin.Domain.Resources.Entities.AccountingManagement holds
    /// only AccountingKey; a ResourceType pointing at that one makes these keys fail at lookup, so
    /// the namespace in scope decides which labels are found.
    /// </summary>
    public const string ObjectAffiliationKeyProp = nameof(ObjectAffiliationKey);
    public const string ObjectConsentIdProp = nameof(ObjectConsentId);
    public const string ObjectIdProp = nameof(ObjectId);
    public const string ProposerConsentIdProp = nameof(ProposerConsentId);
    public const string ProposerIdProp = nameof(ProposerId);
    public const string ProposerKeyProp = nameof(ProposerKey);
    public const string TransactionConsentIdProp = nameof(TransactionConsentId);
    public const string TransactionIdProp = nameof(TransactionId);
    public const string TransactionKeyProp = nameof(TransactionKey);

    /// <summary>
    /// Id members lose the suffix in their label (ObjectId gives "Object"), while Key members keep
    /// "Key".
    /// </summary>
    public static string ObjectAffiliationKey => "Object Affiliation Key";
    public static string ObjectConsentId => "Object Consent";
    public static string ObjectId => "Object";
    public static string ProposerConsentId => "Proposer Consent";
    public static string ProposerId => "Proposer";
    public static string ProposerKey => "Proposer Key";
    public static string TransactionConsentId => "Transaction Consent";
    public static string TransactionId => "Transaction";
    public static string TransactionKey => "Transaction Key";
}
