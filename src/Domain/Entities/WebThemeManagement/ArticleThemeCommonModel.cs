/*
 * Adds no members, giving ArticleThemeCommonBase a concrete type with exactly its members.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebThemeManagement;

public class ArticleThemeCommonModel : ArticleThemeCommonBase { }
