/*
 * Declares the members a salary payment record must expose. It combines the category, duration,
 * time and employee contracts it extends with its own nullable references and two non-nullable
 * decimal amounts, hourly rate and gross salary.
 */
using System;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SalaryManagement.Interface
{
    public interface ISalaryPayment : IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IEmployeeBase
    {
        long? SubcategoryTypeId { get; set; }
        Guid? EmployerId { get; set; }
        Guid? EmployeeId { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? BusinessDiaryBookingId { get; set; }
        Guid? CurrencyId { get; set; }
        decimal HourlyRate { get; set; }
        decimal GrossSalary { get; set; }
        /// <summary>
        /// Nullable, so an implementation can leave the monthly choice unset, which is a third
        /// state apart from true and false.
        /// </summary>
        bool? IsMonthly { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
