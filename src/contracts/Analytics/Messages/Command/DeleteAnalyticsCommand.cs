namespace Mitevex.Kafka.Contracts.Analytics.Messages.Command;

/// <summary>
/// Orchestrator → Worker command: delete the analytics for the given
/// <paramref name="AssignmentId"/> AND remove the record from
/// <c>analytics_assignments</c>. Triggered by an <c>AnalyticsAssignmentDeletedEvent</c>
/// emitted by Core.
///
/// <para><b>Stream-ownership rule</b>: Worker only removes the source it is the current
/// owner of. If ownership has migrated to a different Worker (e.g. the user edited the
/// stream mid-analysis), Worker responds with <c>SkippedNotOwner</c> and leaves the
/// rows for the new owner to clean up.</para>
/// </summary>
public record DeleteAnalyticsCommand
{
    /// <summary>Assignment id allocated by Core.</summary>
    public required Guid AssignmentId { get; init; }

    /// <summary>Worker group id (tenant) where the analytics lives.</summary>
    public required Guid GroupId { get; init; }

    /// <summary>AI vendor name; must match the Worker's configured <c>Vendor</c>.</summary>
    public required string Vendor { get; init; }
}
