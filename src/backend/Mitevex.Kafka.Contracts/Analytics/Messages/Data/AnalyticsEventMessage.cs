using System;

namespace Mitevex.Kafka.Contracts.Analytics.Messages.Data;

/// <summary>
/// Immutable once built: members are init-only, and the compiler rejects any initializer that
/// leaves a required member unset.
/// </summary>
public record AnalyticsEventMessage
{
    public required Guid EventId { get; init; }
    
    // Reference to the parent analytics assignment that owns this event.
    public required Guid AssignmentId { get; init; }
    public Guid? EntityId { get; init; } // FileId / CameraId (Optional context entity)
    public required string AssignmentType { get; init; } // EPHEMERAL / PERMANENT
    public required string EventType { get; init; } // e.g., PERSON, CAR
    public required long Timestamp { get; init; }
    // End timestamp when a separate terminal event was emitted (live events only).
    // Null when the event was created with a single timestamp or by the offline processor.
    public long? EndedAt { get; init; }

    // For DETECTION_ENDED events: eventId of the matching START event that this ends.
    public string? StartedEventId { get; init; }
    /// <summary>
    /// Optional source metadata; each stays null when the producer omits it.
    /// </summary>
    public string? Service { get; init; }
    public string? Vendor { get; init; }
    public string? Details { get; init; }
}
