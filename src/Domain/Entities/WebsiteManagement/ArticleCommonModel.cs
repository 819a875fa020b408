/*
 * Adds no members, so it carries only ArticleCommonBase's fields.
 */
namespace FenlaLin.Domain.Entities.WebsiteManagement;

public class ArticleCommonModel : ArticleCommonBase
{

}
