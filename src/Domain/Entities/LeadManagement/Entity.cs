namespace FenlaLin.Domain.Entities.LeadManagement;

/// <summary>
/// Fixed entity key of the quotation line item; it takes the free number of the 100xx range
/// between Quotation (10005) and LeadRank (10007).
/// </summary>
public enum Entity
{
    QuotationDetail = 10006,
}
