namespace Mitevex.Kafka.Contracts.EventManagement.Events;

/// <summary>
/// Published on events.assignment-events by every service that creates, updates, or deletes an AssignmentEvent row.
///
/// IMPORTANT: consumers MUST handle IsDeleted = true (tombstone) by removing the record from their local store.
/// </summary>
public sealed record AssignmentEventChangedEvent
{
    /// <summary>
    /// Required even on tombstones, because consumers need it to find the local record to remove.
    /// </summary>
    public required Guid Id { get; init; }
    public string? ExternalId { get; init; }
    public Guid? AssignmentId { get; init; }
    public Guid? EntityId { get; init; }
    public required string AssignmentType { get; init; }
    public string? EventType { get; init; }
    public string? Severity { get; init; }
    public required string Status { get; init; }
    public required long Timestamp { get; init; }
    public long? EndedAt { get; init; }
    public required DateTimeOffset CreatedAt { get; init; }
    public DateTimeOffset? ReportedAt { get; init; }
    public string? ReportedBy { get; init; }
    public string? Preview { get; init; }
    /// <summary>
    /// Defaults to false, so a message that omits it is an ordinary change, never a delete.
    /// </summary>
    public bool IsDeleted { get; init; }
    public required DateTimeOffset ChangedAt { get; init; }
}
