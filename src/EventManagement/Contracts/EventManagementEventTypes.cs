namespace Mitevex.Kafka.Contracts.EventManagement;

/// <summary>ce_type constants for all events in the event-management domain.</summary>
public static class EventManagementEventTypes
{
    /// <summary>
    /// Matches the AssignmentEventChangedEvent record name; keep both in step when renaming.
    /// </summary>
    public const string AssignmentEventChanged = "AssignmentEventChangedEvent";
}
