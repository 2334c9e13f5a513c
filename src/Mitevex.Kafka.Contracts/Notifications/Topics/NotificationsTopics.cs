/*
 * Two Kafka topic names for notifications, both prefixed "notifications." and written in
 * lowercase.
 */
namespace Mitevex.Kafka.Contracts.Notifications.Topics;

public static class NotificationsTopics
{
    public const string Ingress       = "notifications.ingress";
    public const string EventStatus   = "notifications.event-status";
}
