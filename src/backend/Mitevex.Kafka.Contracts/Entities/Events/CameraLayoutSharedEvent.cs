/*
 * Records a camera layout shared with one recipient under a permission string.
 */
namespace Mitevex.Kafka.Contracts.Entities.Events;

public sealed record CameraLayoutSharedEvent : CameraLayoutEvent
{
    public required Guid RecipientUserId { get; init; }
    public required string Permission { get; init; }
}
