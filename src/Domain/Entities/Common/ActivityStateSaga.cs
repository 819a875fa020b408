/*
 * Stores MassTransit saga state as rows keyed by correlation id, with name, results and faults
 * kept as strings.
 */
using MassTransit;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Entities.Common;

public class ActivityStateSaga : ISaga
{
    /// <summary>
    /// ISaga requires CorrelationId; [Key] also makes it the primary key.
    /// </summary>
    [Key]
    public Guid CorrelationId { get; set; }
    public string Name { get; set; }
    public string Results { get; set; }
    public string Faults { get; set; }
}
