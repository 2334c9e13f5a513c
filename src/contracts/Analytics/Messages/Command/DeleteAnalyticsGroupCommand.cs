namespace Mitevex.Kafka.Contracts.Analytics.Messages.Command;

/// <summary>
/// Orchestrator → Worker command: hard-delete every analytics held by the given worker
/// <paramref name="GroupId"/>. Used in response to system events
/// (<c>WorkerBeId.WorkerIdDeletedEvent</c>, <c>TenantDeleted</c>) where the group packet is
/// going away entirely.
///
/// <para>Distinct from <see cref="DeleteAnalyticsCommand"/> (single-analytics delete) and
/// <see cref="StopAnalyticsGroupCommand"/> (group-soft-stop, where the analytic stays in DB
/// for later restart). <c>DeleteAnalyticsGroupCommand</c> goes straight to
/// <c>analytics_assignments</c>; the <c>analytics</c> container cascades via FK.</para>
/// </summary>
public record DeleteAnalyticsGroupCommand
{
    /// <summary>Worker group id (tenant counterpart) whose analytics must be deleted.</summary>
    public required Guid GroupId { get; init; }
}
