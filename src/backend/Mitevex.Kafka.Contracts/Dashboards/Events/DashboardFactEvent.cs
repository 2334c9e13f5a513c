/*
 * Describes one dashboard fact as an immutable record: its type, schema version, source and
 * timing, an optional deletion flag and entity, and string dimensions with numeric measures.
 */
namespace Mitevex.Kafka.Contracts.Dashboards.Events;

public sealed record DashboardFactEvent
{
    public required Guid FactId { get; init; }
    public required string FactType { get; init; }
    public required int SchemaVersion { get; init; }
    public required string Source { get; init; }
    public required DateTimeOffset OccurredAt { get; init; }
    public DateTimeOffset? ChangedAt { get; init; }
    public bool IsDeleted { get; init; }
    public Guid? EntityId { get; init; }
    /// <summary>
    /// Both maps start empty when an initializer leaves them unset.
    /// </summary>
    public IReadOnlyDictionary<string, string> Dimensions { get; init; } = new Dictionary<string, string>();
    public IReadOnlyDictionary<string, double> Measures { get; init; } = new Dictionary<string, double>();
}
