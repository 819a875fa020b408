/*
 * Adds nothing to UserBodyDimensionCommonBase; it holds only the base's fields, with no
 * related-record properties.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.ProfileManagement
{
    public class UserBodyDimensionCommonModel : UserBodyDimensionCommonBase
    {

    }

}
