/*
 * Models MobilityDB temporal values. TGeomPointSeq and TGeomPointSeqSet parse and print the text
 * forms of moving-point sequences and sequence sets. TestMobility and TrajectoryPointBase map
 * tfloat and tgeompoint columns as text. The model shape offers speed as instant, sequence or
 * sequence-set objects, and its Speed getter picks one to print.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using NetTopologySuite.Geometries;
using FenlaLin.Common.Constants;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.Common.MobilityDb;

public class TGeomPointSeq
{
    public List<TGeomPoint> Instances { get; set; } = [];

    public TGeomPointSeq() { }

    public TGeomPointSeq(IEnumerable<TGeomPoint> instances)
    {
        // Sorting here puts parsed and supplied instances in timestamp order; the parameterless
        // constructor skips this and starts empty.
        Instances = instances.OrderBy(i => i.Timestamp).ToList(); // Ensure sorted order
    }

    public override string ToString()
    {
        return $"[{string.Join(", ", Instances)}]";
    }

    public static TGeomPointSeq Parse(string dbValue)
    {
        var instances = dbValue.Replace("tgeompointseq('[", "").Replace("]')", "")
                            .Split(',')
                            .Select(TGeomPoint.Parse)
                            .ToList();

        return new TGeomPointSeq(instances);
    }
}

public class TGeomPointSeqSet
{
    public List<TGeomPointSeq> Sequences { get; set; } = [];

    public TGeomPointSeqSet() { }

    public TGeomPointSeqSet(IEnumerable<TGeomPointSeq> sequences)
    {
        Sequences = sequences.ToList();
    }

    public override string ToString()
    {
        // The doubled braces emit literal braces, so the set prints as {seq1, seq2}, each sequence
        // in its bracketed form.
        return $"{{{string.Join(", ", Sequences)}}}";
    }

    /// <summary>
    /// Splits on ']', trims the separating comma and then appends ']' to each piece, so every piece
    /// handed to TGeomPointSeq.Parse ends with a closing bracket.
    /// </summary>
    public static TGeomPointSeqSet Parse(string dbValue)
    {
        // For example, with placeholder points a, b and c, tgeompointseqset('{[a, b], [c]}')
        // becomes [a, b], [c]. Splitting gives [a, b then , [c then an empty tail. Trimming yields
        // [a, b and [c, the empty tail is dropped, and the parser receives [a, b] and [c].
        var sequences = dbValue.Replace("tgeompointseqset('{", "").Replace("}')", "")
                               .Split(']')
                               .Select(s => s.Trim(',', ' ', '{', '}'))
                               .Where(s => !string.IsNullOrEmpty(s))
                               .Select(s => TGeomPointSeq.Parse(s + "]"))
                               .ToList();

        return new TGeomPointSeqSet(sequences);
    }
}


public class TestMobility : BaseEntity
{
    public override int EntityKey => 3434343;
    public TFloat Instant { get; set; }

    [Column(TypeName = "tfloat")]
    public string StringValue { get; set; }

    [NotMapped]
    public TFloatSeq InstantSeq { get; set; }

    [NotMapped]
    public TFloatSeqSet InstantSeqSet { get; set; }

    [Column(TypeName = "tgeompoint")]
    public string LocationString { get; set; }

    public TGeomPoint Location { get; set; }
}

public class TrajectoryPointBase : BaseEntity
{
    public override int EntityKey => 11604;
    public long? SubcategoryId { get; set; }
    public Guid? ProposerId { get; set; }

    public long? ProposerKey { get; set; }
    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }
    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }

    [Column(TypeName = "tfloat")]
    public virtual string? Speed { get; set; }

    public string Metadata { get; set; }

}
public class TrajectoryPoint : TrajectoryPointBase
{
}

public class TrajectoryPointDto : TrajectoryPointBase
{
}
public class TrajectoryPointShortDto : TrajectoryPointBase
{
}

public class TrajectoryPointModel : TrajectoryPointBase
{
    private string _speed;
    private string _altitude;

    public TFloat SpeedInst { get; set; }

    public TFloatSeq SpeedSeq { get; set; }

    public TFloatSeqSet SpeedSeqSet { get; set; }

    public override string Speed
    {
        // The conditional binds looser than ??, so when _speed is null or empty the whole fallback
        // chain runs. For example, with SpeedInst null and SpeedSeq set, SpeedSeq's text is
        // returned, and the result is null if all three are null.
        get => _speed.IsNotNullOrEmpty() ? _speed : SpeedInst?.ToString() ?? SpeedSeq?.ToString() ?? SpeedSeqSet?.ToString();
        set => _speed = value;
    }

    public TFloat AltitudeInst { get; set; }

    public TFloatSeq AltitudeSeq { get; set; }

    public TFloatSeqSet AltitudeSeqSet { get; set; }
}
