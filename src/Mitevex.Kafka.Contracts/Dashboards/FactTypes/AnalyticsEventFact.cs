/*
 * Identity and field keys for analytics-event dashboard facts. Type, SchemaVersion and Source give
 * the fact kind, its version 1 and its origin. Each remaining constant is a camelCase string that
 * matches its member name with a lowercase first letter.
 */
namespace Mitevex.Kafka.Contracts.Dashboards.FactTypes;

public static class AnalyticsEventFact
{
    public const string Type          = "analytics-event";
    public const int    SchemaVersion = 1;
    public const string Source        = "event-management";

    public const string AssignmentType = "assignmentType";
    public const string EventType      = "eventType";
    public const string Status         = "status";
    public const string Severity       = "severity";
    public const string ExternalId     = "externalId";
    public const string AssignmentId   = "assignmentId";
    public const string CreatedAt      = "createdAt";
    public const string EndedAt        = "endedAt";
    public const string ReportedAt     = "reportedAt";
    public const string ReportedBy     = "reportedBy";
    public const string Preview        = "preview";
}
