/*
 * Reports a status change of one analytics assignment as an immutable record. The vendor task id,
 * error fields and list of file events are optional and may be null.
 */
using Mitevex.Kafka.Contracts.Analytics.DTO;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Mitevex.Kafka.Contracts.Analytics.Messages.Status;

public record AnalyticsStatusChangedEvent
{
    public required Guid AssignmentId { get; init; }
    public required string Status { get; init; } // COMPLETED, FAILED, PROCESSING
    public string? VendorTaskId { get; init; }
    public string? ErrorMessage { get; init; }
    public string? ErrorCode { get; init; }
    public IReadOnlyList<FileAnalyticsEvent>? Events { get; init; }
}
