using System.Text.Json;
using Mitevex.Kafka.Contracts.Notifications;
using Mitevex.Kafka.Contracts.Notifications.Events;
using Mitevex.Kafka.Contracts.Notifications.Topics;

// Producer side: build the message and write the body that goes out on the topic.
var message = new NotificationIngressEvent
{
    EventType = "PERSON",
    EntityType = "Camera",
    EntityId = Guid.NewGuid(),
    EntityName = "Entrance",
    OccurredAt = DateTimeOffset.UtcNow,
};
// Default serializer options on both sides. A consumer that reads with other options may not match
// property names or enum forms.
var body = JsonSerializer.Serialize(message);

Console.WriteLine($"topic:   {NotificationsTopics.Ingress}");
Console.WriteLine($"ce_type: {NotificationsEventTypes.NotificationIngress}");
Console.WriteLine($"body:    {body}");

// Consumer side: read the body back into the same record.
var received = JsonSerializer.Deserialize<NotificationIngressEvent>(body)!;
Console.WriteLine($"read back: {received.EventType} on {received.EntityType} {received.EntityName}");
