/*
 * Immutable event record reporting that a set of streams on one camera was enabled or disabled,
 * with optional lease details.
 */
namespace Mitevex.Kafka.Contracts.ResourceStateManagement.Events;

public sealed record StreamBlockStateChangedEvent
{
    public required Guid CameraId { get; init; }
    public required IReadOnlyList<Guid> StreamIds { get; init; }
    public required bool Enabled { get; init; }
    /// <summary>
    /// The lease, owner, fencing token, domain and expiry fields are all nullable and may be left
    /// out.
    /// </summary>
    public Guid? LeaseId { get; init; }
    public Guid? OwnerId { get; init; }
    public long? FencingToken { get; init; }
    public string? DomainId { get; init; }
    public DateTimeOffset? ExpiresAt { get; init; }
    /// <summary>
    /// Creation time in UTC by default, independent of ExpiresAt.
    /// </summary>
    public DateTimeOffset Timestamp { get; init; } = DateTimeOffset.UtcNow;
}
