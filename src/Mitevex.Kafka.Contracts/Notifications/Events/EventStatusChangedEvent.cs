using System;

namespace Mitevex.Kafka.Contracts.Notifications.Events;

/// <summary>
/// Event describing a change of an event's status.
/// </summary>
public sealed record EventStatusChangedEvent
{
    public required Guid   EventId   { get; init; }
    public required string Status    { get; init; }
    /// <summary>
    /// Unlike CameraLayoutEvent, there is no default, so this is null when omitted.
    /// </summary>
    public DateTimeOffset? ChangedAt { get; init; }
}
