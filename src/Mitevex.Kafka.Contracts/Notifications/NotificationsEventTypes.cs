/*
 * Notification event-type names; both values add an "Event" suffix to the member name.
 */
namespace Mitevex.Kafka.Contracts.Notifications;

public static class NotificationsEventTypes
{
    public const string NotificationIngress  = "NotificationIngressEvent";
    public const string EventStatusChanged   = "EventStatusChangedEvent";
}
