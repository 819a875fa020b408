/*
 * Holds only the scalar columns of TravelDetailCommonBase and adds nothing.
 */
namespace FenlaLin.Domain.Entities.TravelManagement;

public class TravelDetailCommonModel : TravelDetailCommonBase;
