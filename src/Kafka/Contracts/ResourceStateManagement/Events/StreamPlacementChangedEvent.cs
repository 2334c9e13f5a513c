/*
 * Immutable event record stating that one camera stream was placed on a video server, with an
 * optional source server and an effective time.
 */
namespace Mitevex.Kafka.Contracts.ResourceStateManagement.Events;

public sealed record StreamPlacementChangedEvent
{
    public required Guid CameraId { get; init; }
    public required Guid StreamId { get; init; }
    /// <summary>
    /// Null when no source server is given.
    /// </summary>
    public Guid? FromVideoServerId { get; init; }
    public required Guid ToVideoServerId { get; init; }
    /// <summary>
    /// A plain string; this record enforces no set of allowed values.
    /// </summary>
    public required string PlacementKind { get; init; }
    public Guid? SegmentId { get; init; }
    public required DateTimeOffset ValidFrom { get; init; }
    public Guid? LockLeaseId { get; init; }
    public required Guid CorrelationId { get; init; }
    /// <summary>
    /// Creation time in UTC by default, separate from ValidFrom, which the sender must set.
    /// </summary>
    public DateTimeOffset Timestamp { get; init; } = DateTimeOffset.UtcNow;
}
