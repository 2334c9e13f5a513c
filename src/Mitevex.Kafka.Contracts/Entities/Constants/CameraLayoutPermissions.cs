/*
 * Permission names for camera layouts; only read access is defined here.
 */
namespace Mitevex.Kafka.Contracts.Entities.Constants;

public static class CameraLayoutPermissions
{
    public const string Read = "Read";
}
