/*
 * Records a user's favorite flag on a camera layout, extending CameraLayoutEvent.
 */
namespace Mitevex.Kafka.Contracts.Entities.Events;

public sealed record CameraLayoutFavoriteChangedEvent : CameraLayoutEvent
{
    public required Guid UserId { get; init; }
    public required bool IsFavorite { get; init; }
}
