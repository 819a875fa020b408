/*
 * Persisted service-hour row, which adds a Category navigation resolved through the inherited
 * CategoryId foreign key.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class ServiceHour : ServiceHourBase
    {
        [ForeignKey(nameof(CategoryId))]
        public Category Category { get; set; }
    }
}
