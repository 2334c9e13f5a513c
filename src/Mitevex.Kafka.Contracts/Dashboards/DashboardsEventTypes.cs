/*
 * Event-type name for dashboard facts; its value adds an "Event" suffix that the member name
 * lacks.
 */
namespace Mitevex.Kafka.Contracts.Dashboards;

public static class DashboardsEventTypes
{
    public const string DashboardFact = "DashboardFactEvent";
}
