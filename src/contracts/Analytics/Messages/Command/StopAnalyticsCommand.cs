namespace Mitevex.Kafka.Contracts.Analytics.Messages.Command;

/// <summary>
/// Orchestrator → Worker command: softly stop AI analysis on the given
/// <paramref name="AssignmentId"/>. The Worker keeps the DB rows intact
/// (container, analytics, camera, stream) so a future start can pick up
/// where this stopped — including the analysis log on the container, which is
/// preserved for that reason. Stop is idempotent: if the analytics isn't
/// currently running, Worker emits <c>AnalyticsStopConfirmedEvent</c> with
/// <c>WasRunning=false</c> and a chained compensation event for the AA.
/// </summary>
/// <remarks>
/// To stop every analytics in a group at once (delete-worker workflow), use
/// <see cref="StopAnalyticsGroupCommand"/> instead — one command per group,
/// one worker-side sweep, no per-analytics fan-out needed by the orchestrator.
/// </remarks>
public record StopAnalyticsCommand
{
    /// <summary>Assignment id of the analytics to stop.</summary>
    public required Guid AssignmentId { get; init; }

    /// <summary>Worker group id (tenant) that owns the analytics.</summary>
    public required Guid GroupId { get; init; }

    /// <summary>AI vendor name; must match the Worker pool's configured <c>Vendor</c>.</summary>
    public required string Vendor { get; init; }
}
