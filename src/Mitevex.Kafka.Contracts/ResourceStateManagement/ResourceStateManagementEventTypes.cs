/*
 * Event-type names for resource state management: four lock outcomes (granted, rejected, revoked,
 * expired) and three stream changes covering block state, placement and archive intervals. Every
 * value equals its member name.
 */
namespace Mitevex.Kafka.Contracts.ResourceStateManagement;

public static class ResourceStateManagementEventTypes
{
    public const string LockGranted                 = "LockGranted";
    public const string LockRejected                = "LockRejected";
    public const string LockRevoked                 = "LockRevoked";
    public const string LockExpired                 = "LockExpired";
    public const string StreamBlockStateChanged     = "StreamBlockStateChanged";
    public const string StreamPlacementChanged      = "StreamPlacementChanged";
    public const string ArchiveIntervalsChanged     = "ArchiveIntervalsChanged";
}
