/*
 * Bare category shape used for Parent and Children references in CategoryDto.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class CategoryShortDto : CategoryBase
    {
        public CategoryShortDto() { }
    }
}
