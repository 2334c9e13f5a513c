/*
 * Immutable event record describing a refused lock request: which resource, which requester, which
 * lock type and the result code.
 */
using Mitevex.Kafka.Contracts.ResourceStateManagement.Enums;

namespace Mitevex.Kafka.Contracts.ResourceStateManagement.Events;

public sealed record LockRejectedEvent
{
    public required Guid ResourceId { get; init; }
    public required Guid RequesterId { get; init; }
    public required LockType LockType { get; init; }
    public required AcquireResultCode ResultCode { get; init; }
    /// <summary>
    /// Set to the current UTC time when the record is created, unless an initializer supplies a
    /// value.
    /// </summary>
    public DateTimeOffset Timestamp { get; init; } = DateTimeOffset.UtcNow;
}
