/*
 * Applies AutoIncrementSequence to a key and a non-key column, giving the key an explicit
 * argument.
 */
using System.ComponentModel.DataAnnotations;
using FenlaLin.Business.Attributes;

namespace FenlaLin.Domain.Entities.CodeGeneration;


public class TestAutoIncrement
{
    [Key]
    [AutoIncrementSequence(100000000)]
    public long Id { get; set; }

    [AutoIncrementSequence]
    public int SeqNo { get; set; }

    public string? Name { get; set; }
}
