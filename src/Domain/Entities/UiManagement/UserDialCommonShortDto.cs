/*
 * A short transfer type with no members of its own, so it has exactly the shape of
 * UserDialCommonBase.
 */
namespace FenlaLin.Domain.Entities.UiManagement
{
    public class UserDialCommonShortDto : UserDialCommonBase
    {
    }
}
