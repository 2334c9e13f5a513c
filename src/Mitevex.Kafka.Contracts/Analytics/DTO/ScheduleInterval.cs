using System;

namespace Mitevex.Kafka.Contracts.Analytics.DTO;

/// <summary>
/// A time-of-day window expressed in local clock time.
/// </summary>
public record ScheduleInterval
{
    /// <summary>
    /// Nothing here ties End to Start; an End before Start is accepted.
    /// </summary>
    public required TimeOnly Start { get; init; }
    public required TimeOnly End { get; init; }
}
