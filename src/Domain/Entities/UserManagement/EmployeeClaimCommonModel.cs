/*
 * Scalar-only claim shape: every base field, no related records.
 */
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.UserManagement;

public class EmployeeClaimCommonModel : EmployeeClaimCommonBase { }
