/*
 * A concrete reservation type with only the base's scalar columns.
 */
namespace FenlaLin.Domain.Entities.DiaryManagement;

public class ReservationCommonShortDto : ReservationCommonBase { }
