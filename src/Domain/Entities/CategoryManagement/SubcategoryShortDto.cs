/*
 * Compact subcategory shape with base columns only and no navigations.
 */
namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public class SubcategoryShortDto : SubcategoryBase
    {

    }
}
