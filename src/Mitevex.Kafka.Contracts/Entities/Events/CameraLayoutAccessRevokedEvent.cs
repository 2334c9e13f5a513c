/*
 * Announces that one recipient user lost access to an owner's camera layout.
 */
using System;

namespace Mitevex.Kafka.Contracts.Entities.Events;

public sealed record CameraLayoutAccessRevokedEvent : CameraLayoutEvent
{
    public required Guid RecipientUserId { get; init; }
}
