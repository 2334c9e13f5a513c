/*
 * Immutable event record for a revoked lock: wraps the lock payload, with an optional earlier
 * status and free-text reason.
 */
using Mitevex.Kafka.Contracts.ResourceStateManagement.DTOs;
using Mitevex.Kafka.Contracts.ResourceStateManagement.Enums;

namespace Mitevex.Kafka.Contracts.ResourceStateManagement.Events;

public sealed record LockRevokedEvent
{
    public required LockEventPayloadDto Payload { get; init; }
    public LockRecordStatus? PreviousStatus { get; init; }
    public string? Reason { get; init; }
    /// <summary>
    /// Set to the current UTC time at creation unless an initializer supplies one.
    /// </summary>
    public DateTimeOffset Timestamp { get; init; } = DateTimeOffset.UtcNow;
}
