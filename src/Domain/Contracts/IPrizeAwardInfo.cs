/*
 * Prize details: an optional id, an award type, a description and an optional amount.
 */
namespace FenlaLin.Domain.Contracts;
public interface IPrizeAwardInfo {
    Guid? PrizeId { get; set; }
    string AwardType { get; set; }
    string Description { get; set; }
    decimal? Amount { get; set; }
}
