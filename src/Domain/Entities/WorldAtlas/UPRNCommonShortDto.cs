/*
 * Empty subclass; its shape comes entirely from UPRNCommonBase, without navigations.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;

namespace FenlaLin.Domain.Entities.WorldAtlas;

public class UPRNCommonShortDto : UPRNCommonBase
{
}
