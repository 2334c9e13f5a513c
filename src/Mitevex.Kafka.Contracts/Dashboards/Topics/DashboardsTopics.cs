/*
 * Kafka topic name for dashboard facts, prefixed "dashboards." like the other areas' topics.
 */
namespace Mitevex.Kafka.Contracts.Dashboards.Topics;

public static class DashboardsTopics
{
    public const string Facts = "dashboards.facts";
}
