/*
 * Event-type names for camera layout changes: sharing, access revocation, favorite changes,
 * updates and deletion. Each value is exactly its member name.
 */
namespace Mitevex.Kafka.Contracts.Entities;

public static class EntitiesEventTypes
{
    public const string CameraLayoutShared = "CameraLayoutShared";
    public const string CameraLayoutAccessRevoked = "CameraLayoutAccessRevoked";
    public const string CameraLayoutFavoriteChanged = "CameraLayoutFavoriteChanged";
    public const string CameraLayoutUpdated = "CameraLayoutUpdated";
    public const string CameraLayoutDeleted = "CameraLayoutDeleted";
}
