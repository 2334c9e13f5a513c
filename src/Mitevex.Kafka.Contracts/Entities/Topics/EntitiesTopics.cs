/*
 * Kafka topic name for camera layouts, under the "entities." prefix.
 */
namespace Mitevex.Kafka.Contracts.Entities.Topics;

public static class EntitiesTopics
{
    public const string CameraLayouts = "entities.camera-layouts";
}
