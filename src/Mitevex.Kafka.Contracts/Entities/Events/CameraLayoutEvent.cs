using System;

namespace Mitevex.Kafka.Contracts.Entities.Events;

/// <summary>
/// Base event for camera layout operations.
/// </summary>
public abstract record CameraLayoutEvent
{
    public required Guid LayoutId { get; init; }
    public required Guid OwnerId { get; init; }
    /// <summary>
    /// Set to UTC at construction unless the publisher supplies its own value.
    /// </summary>
    public DateTimeOffset OccurredAt { get; init; } = DateTimeOffset.UtcNow;
}
