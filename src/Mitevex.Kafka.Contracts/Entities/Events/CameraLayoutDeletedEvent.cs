namespace Mitevex.Kafka.Contracts.Entities.Events;

/// <summary>
/// Event published when a camera layout is deleted.
/// </summary>
public sealed record CameraLayoutDeletedEvent : CameraLayoutEvent;
