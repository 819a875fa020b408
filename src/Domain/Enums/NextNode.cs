/*
 * Kinds of next step after a node; None is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum NextNode
{
    None = 0,
    Model = 1,
    WizLoop = 2,
    APIRequest = 3,
    CategoryLocator = 4,
    CategoryMapper = 5,
    SubcategoryLocator = 6,
    SubcategoryMapper = 7,
}
