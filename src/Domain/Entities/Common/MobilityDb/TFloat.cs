/*
 * Converts temporal values between objects and text of the form value@timestamp: a float instant,
 * a sequence of them, a set of sequences, and a 2D point instant. Numbers are written and read
 * with the invariant culture. Timestamps are written only to the second, so fractional seconds are
 * lost on a round trip.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Globalization;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.Common.MobilityDb;

public class TFloat
{
    public float Value { get; set; }
    public DateTime Timestamp { get; set; }

    public TFloat()
    {

    }
    public TFloat(float value, DateTime timestamp)
    {
        Value = value;
        Timestamp = timestamp;
    }
    public override string ToString()
    {
        return $"{Value.ToString(CultureInfo.InvariantCulture)}@{Timestamp:yyyy-MM-dd HH:mm:ss}";
    }
    public static TFloat Parse(string dbValue)
    {
        // Strips brackets, braces and quotes from both ends, then splits on @, so " [1.5@T" gives
        // value 1.5 and time T. Text without @ fails when parts[1] is read.
        var parts = dbValue.Trim().Trim('[', ']', '(', ')', '{', '}', '\'', '"').Split('@');
        return new TFloat(float.Parse(parts[0].Trim(), CultureInfo.InvariantCulture), DateTime.Parse(parts[1].Trim(), CultureInfo.InvariantCulture));
    }

    
}

public class TFloatSeq
{
    public List<TFloat> Instances { get; set; } = new();
    public bool? IncludeStart { get; set; } = true;
    public bool? IncludeEnd { get; set; } = true;
    public TFloatSeq()
    {
        
    }
    public TFloatSeq(IEnumerable<TFloat> instances)
    {
        // Instances are sorted by time here, so any list passed in is reordered.
        Instances = instances.OrderBy(i => i.Timestamp).ToList(); ;
    }

    public override string ToString()
    {
        // Writes instants by time, then by value, and uses [ or ] only when the matching flag is
        // true. False or null gives ( or ).
        return $"{(IncludeStart==true?"[":"(")}{string.Join(", ", Instances.OrderBy(o=>o.Timestamp).ThenBy(o=>o.Value).Select(i => $"{i.Value.ToString(CultureInfo.InvariantCulture)}@{i.Timestamp:yyyy-MM-dd HH:mm:ss}"))}{(IncludeEnd==true?"]":")")}";
    }

    public static TFloatSeq Parse(string dbValue)
    {
        // Removes the tfloatseq('[ and ]') wrappers, splits on commas and leaves each piece's
        // stray bracket for TFloat.Parse to strip. ToString's own [a@T1, b@T2] form reads back
        // too, but IncludeStart and IncludeEnd stay true.
        return new TFloatSeq(dbValue.Replace("tfloatseq('[","").Replace("]')","").Split(',').Select(TFloat.Parse).ToList());
    }
}

public class TFloatSeqSet
{
    public List<TFloatSeq> Sequences { get; set; } = new List<TFloatSeq>();
    public TFloatSeqSet()
    {
        
    }   
    public TFloatSeqSet(IEnumerable<TFloatSeq> sequences)
    {
        Sequences = sequences.ToList();
    }

    public override string ToString()
    {
        var sequenceStrings = Sequences.Select(seq => seq.ToString().Replace("'", ""));
        return "{" + string.Join(", ", sequenceStrings) + "}::tfloat";
    }
    public static TFloatSeqSet Parse(string dbValue)
    {
        // Splitting on ] yields one piece per sequence. Edge commas, spaces and braces are
        // trimmed, empty pieces are dropped, and ] is restored so TFloatSeq.Parse sees one
        // sequence.
        return new TFloatSeqSet(dbValue.Replace("tfloatseqset('{", "").Replace("}')", "").Split(']').Select(s=>s.Trim(',', ' ', '{', '}')).Where(s=>!string.IsNullOrEmpty(s)).Select(s=>TFloatSeq.Parse(s+"]")).ToList());
    }
}


public class TGeomPoint
{
    public double X { get; set; }
    public double Y { get; set; }
    public DateTime Timestamp { get; set; }
    public TGeomPoint()
    {

    }

    public TGeomPoint(double x, double y, DateTime timestamp)
    {
        X = x;
        Y = y;
        Timestamp = timestamp;
    }

    public override string ToString()
    {
        // X and Y use invariant formatting, like TFloat.
        return $"POINT({X.ToString(CultureInfo.InvariantCulture)} {Y.ToString(CultureInfo.InvariantCulture)})@{Timestamp:yyyy-MM-dd HH:mm:ss}";
    }

    public static TGeomPoint Parse(string dbValue)
    {
        // Reads one "POINT(x y)@timestamp" instance, with the same stripping as TFloat.Parse.
        var parts = dbValue.Trim().Trim('[', ']', '(', ')', '{', '}', '\'', '"').Split('@');
        var xy = parts[0].Trim().Replace("POINT", "").Trim('(', ')', ' ').Split(' ', StringSplitOptions.RemoveEmptyEntries);
        return new TGeomPoint(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture), DateTime.Parse(parts[1].Trim(), CultureInfo.InvariantCulture));
    }
}
