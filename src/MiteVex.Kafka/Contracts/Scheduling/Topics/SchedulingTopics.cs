namespace Mitevex.Kafka.Contracts.Scheduling.Topics;

/// <summary>Kafka topic names for the Scheduling bounded context.</summary>
public static class SchedulingTopics
{
    /// <summary>
    /// Topic for all schedule-assignment change events.
    /// </summary>
    public const string Assignments = "scheduling.assignments";
}
