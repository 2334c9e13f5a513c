/*
 * Holds one incoming notification signal. Only the event type, entity type and entity id must be
 * set; the other fields, the recipient list among them, may be left null.
 */
using System;
using System.Collections.Generic;

namespace Mitevex.Kafka.Contracts.Notifications.Events;

/// <summary>
/// Canonical incoming notification signal.
/// </summary>
public sealed record NotificationIngressEvent
{
    /// <summary>
    /// Optional, unlike EntityId, which must be set on creation.
    /// </summary>
    public Guid? EventId { get; init; }

    public required string EventType { get; init; }

    public required string EntityType { get; init; }

    public required Guid EntityId { get; init; }

    public string? EntityName { get; init; }

    public string? SourceModule { get; init; }

    public string? Title { get; init; }

    public string? SnapshotUrl { get; init; }

    public DateTimeOffset? OccurredAt { get; init; }

    /// <summary>
    /// A null list and an empty list are different values here.
    /// </summary>
    public IReadOnlyList<Guid>? RecipientUserIds { get; init; }
}
