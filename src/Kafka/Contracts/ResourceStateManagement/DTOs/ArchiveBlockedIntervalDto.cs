/*
 * Immutable record naming a resource and the start and end of one blocked archive interval.
 */
namespace Mitevex.Kafka.Contracts.ResourceStateManagement.DTOs;

public sealed record ArchiveBlockedIntervalDto
{
    public required Guid ResourceId { get; init; }
    public required DateTimeOffset Start { get; init; }
    public required DateTimeOffset End { get; init; }
}
