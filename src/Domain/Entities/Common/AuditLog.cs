/*
 * Records one audited change: who made it, when, which database, entity type, table and primary
 * key, and the changes, audit payload, action and request info as nullable strings, keyed by a
 * Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Common.Extensions;

namespace FenlaLin.Domain.Entities.Common;
public class AuditLog
{
    [Key]
    public Guid Id { get; set; }
    public string? UserId { get; set; }
    public string? UserName { get; set; }
    [DataType("timestamptz")]
    public DateTime? AuditDate { get; set; }
    public string? DatabaseName { get; set; }
    public string? EntityType { get; set; }
    public string? Table { get; set; }
    public string? PrimaryKey { get; set; }
    public string? Changes { get; set; }
    public string? AuditData { get; set; }
    public string? Action { get; set; }
    public string? RequestInfo { get; set; }
}
