/*
 * Gives the reservation columns a concrete type with no navigations.
 */
namespace FenlaLin.Domain.Entities.DiaryManagement;

public class ReservationCommonModel : ReservationCommonBase { }
