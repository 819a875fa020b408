/*
 * Supplies a Guid Id, an integer EntityKey and an IsActive flag that starts true. All three are
 * virtual so derived models can override them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models
{
    public class BaseModel : IKey, IKey<Guid>
    {
        public virtual Guid Id { get; set; }

        public virtual int EntityKey { get; set; }


        public virtual bool IsActive { get; set; } = true;
    }
}
