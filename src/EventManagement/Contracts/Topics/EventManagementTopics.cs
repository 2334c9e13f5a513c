namespace Mitevex.Kafka.Contracts.EventManagement.Topics;

/// <summary>Kafka topic name constants for the event-management domain.</summary>
public static class EventManagementTopics
{
    /// <summary>
    /// Published by every service that creates, updates, or deletes an AssignmentEvent row.
    /// </summary>
    public const string AssignmentEvents = "events.assignment-events";
}
