/*
 * Entity Framework Core context built from injected options, exposing only the audit log table as
 * a set.
 */
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Entities.Common;

namespace FenlaLin.Business.DataAccess
{
    public class AuditContext : DbContext
    {
        public AuditContext(DbContextOptions<AuditContext> options) : base(options)
        {
        }

        public virtual DbSet<AuditLog> AuditLogs { get; set; }
    }
}
