/*
 * Marks a camera layout update and adds no members beyond CameraLayoutEvent.
 */
namespace Mitevex.Kafka.Contracts.Entities.Events;

public sealed record CameraLayoutUpdatedEvent : CameraLayoutEvent;
