using Mitevex.Kafka.Contracts.Analytics.DTO;

namespace Mitevex.Kafka.Contracts.Analytics.Messages.Command;

/// <summary>
/// Orchestrator → Worker command: start a single analytics. Worker materializes the
/// aggregate (analytics + camera + stream), inserts into its DB, then starts the
/// <c>IAiAnalysisService</c> in the background. On insert conflict
/// (<c>23505</c>), Worker emits <c>StartAnalyticsRejectedEvent</c> with
/// <c>Conflict</c>; on success it emits <c>StartAnalyticsConfirmedEvent</c>
/// and (if <see cref="DurationMs"/> is set) <c>AnalyticsCompletedEvent</c>
/// at the end.
/// </summary>
public record StartAnalyticsCommand
{
    /// <summary>Assignment id allocated by Core; identifies the analytics.</summary>
    public required Guid AssignmentId { get; init; }

    /// <summary>Worker group id (tenant) that owns the analytics.</summary>
    public required Guid GroupId { get; init; }

    /// <summary>AI vendor name; must match the Worker pool's configured <c>Vendor</c>.</summary>
    public required string Vendor { get; init; }

    /// <summary>What kind of URL the source carries (stream or file).</summary>
    public AnalyticsTargetType TargetType { get; init; }

    /// <summary>Resolved identifier from mbAPI; written into <c>analytics.target_id</c>.</summary>
    public Guid TargetId { get; init; }

    /// <summary>Mbapi camera the source comes from, or <c>null</c> for plain file analytics.</summary>
    public Guid? CameraId { get; init; }

    /// <summary>Mbapi stream identifier; <c>null</c> for file analytics (synthetic camera).</summary>
    public Guid? StreamId { get; init; }

    /// <summary>Video URL passed to the vendor.</summary>
    public string? PlaybackUrl { get; init; }

    /// <summary>Vendor-reported source duration in ms; <c>null</c> means "unknown / still streaming".</summary>
    public long? DurationMs { get; init; }

    /// <summary>Vendor settings type name (e.g. <c>"VisionaryAI"</c>).</summary>
    public required string TypeName { get; init; }

    /// <summary>Vendor settings JSON; bound by <see cref="TypeName"/>.</summary>
    public string? Settings { get; init; }

    /// <summary>Schema version of the settings JSON (1, 2, …).</summary>
    public int SchemaVersion { get; init; }
}
