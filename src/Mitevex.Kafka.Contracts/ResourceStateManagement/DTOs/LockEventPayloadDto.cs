/*
 * Describes one lock lease on a resource: its holder, lock type, priority and fencing token, all
 * of which must be set in the initializer. Session, expiry, time window, domain and blocked
 * streams are optional.
 */
using System;
using System.Collections.Generic;
using Mitevex.Kafka.Contracts.ResourceStateManagement.Enums;

namespace Mitevex.Kafka.Contracts.ResourceStateManagement.DTOs;

/// <summary>
/// Rich payload DTO for Kafka events from Resource State Management.
/// </summary>
public sealed record LockEventPayloadDto
{
    public required Guid ResourceId { get; init; }
    public required Guid LeaseId { get; init; }
    public required Guid OwnerId { get; init; }
    public Guid? OwnerSessionId { get; init; }
    public required LockType LockType { get; init; }
    public required int Priority { get; init; }
    /// <summary>
    /// Declared as a long and required, so every payload carries a token.
    /// </summary>
    public required long FencingToken { get; init; }
    public DateTimeOffset? ExpiresAt { get; init; }
    public DateTimeOffset? StartTime { get; init; }
    public DateTimeOffset? EndTime { get; init; }
    public string? DomainId { get; init; }
    /// <summary>
    /// Null when no blocked streams are given.
    /// </summary>
    public IReadOnlyList<Guid>? BlockedStreamIds { get; init; }
}
