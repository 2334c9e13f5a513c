/*
 * Stream placement kind names; each value equals its member name.
 */
namespace Mitevex.Kafka.Contracts.ResourceStateManagement.Constants;

public static class StreamPlacementKinds
{
    public const string Primary         = "Primary";
    public const string BlockedArchive  = "BlockedArchive";
}
