/*
 * Extends the request reply with a state code and an instance flag.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Component.StateMachines;

public class StateMachineStatus : RequestStatus
{
    public StateCode State { get; set; }
    public bool StateMachineInstance { get; set; }
}
