namespace Mitevex.Kafka.Contracts.Analytics.DTO;

/// <summary>
/// One event found by an offline (file) analysis, carried when the analysis completes.
/// </summary>
public record FileAnalyticsEvent
{
    /// <summary>
    /// Required members must be present in the body, or reading throws.
    /// </summary>
    public required string EventType { get; init; } // e.g., PERSON, CAR
    public required long Timestamp { get; init; }
    public string? Details { get; init; }
}
