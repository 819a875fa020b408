/*
 * A scoreboard entry linking a team and a player with total and high scores and a last-updated
 * time.
 */
namespace FenlaLin.Domain.Contracts;
public interface IScoreBoardInfo {
    Guid? ScoreBoardId { get; set; }
    Guid? TeamId { get; set; }
    Guid? PlayerId { get; set; }
    int? TotalScore { get; set; }
    int? HighScore { get; set; }
    DateTime? LastUpdated { get; set; }
}
