/*
 * Holds a lead's columns only, with no nested objects for related records.
 */
namespace FenlaLin.Domain.Entities.LeadManagement;

public class LeadCommonShortDto: LeadCommonBase
{
}
