namespace Mitevex.Kafka.Contracts.Scheduling;

/// <summary>
/// Known scheduling event types within the <c>scheduling.assignments</c> topic.
/// </summary>
public static class SchedulingEventTypes
{
    /// <summary>Emitted for new assignments and updates to existing ones.</summary>
    public const string AssignmentUpserted = "ScheduleAssignmentUpserted";

    /// <summary>Emitted when an assignment is removed or deactivated.</summary>
    public const string AssignmentRemoved  = "ScheduleAssignmentRemoved";
}
