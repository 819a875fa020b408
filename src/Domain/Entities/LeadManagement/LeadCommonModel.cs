/*
 * Adds nothing to LeadCommonBase, giving a lead's columns without any related records.
 */
namespace FenlaLin.Domain.Entities.LeadManagement;

public class LeadCommonModel: LeadCommonBase
{
}
