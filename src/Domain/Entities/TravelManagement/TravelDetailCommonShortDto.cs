/*
 * Reuses TravelDetailCommonBase unchanged, so it has no nested navigation objects.
 */
namespace FenlaLin.Domain.Entities.TravelManagement;

public class TravelDetailCommonShortDto : TravelDetailCommonBase;
