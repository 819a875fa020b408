/*
 * Adds no members, so it carries every BlogThemeCommonBase member unchanged.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement;

public class BlogThemeCommonShortDto : BlogThemeCommonBase { }
