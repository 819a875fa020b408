/*
 * Extends Contracts.IScaleProfile, not the Core one, and adds a final-score flag and a timestamp.
 */
namespace FenlaLin.Domain.Contracts;

public interface ISportsScoringInfo : IScaleProfile {
    
    bool? IsFinalScore { get; set; }
    DateTime? ScoreTimestamp { get; set; }
    
}
