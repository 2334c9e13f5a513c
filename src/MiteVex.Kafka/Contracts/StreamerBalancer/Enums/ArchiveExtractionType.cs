namespace Mitevex.Kafka.Contracts.StreamerBalancer.Enums;

/// <summary>
/// Type of archive item being extracted by the Streamer.
/// </summary>
public enum ArchiveExtractionType
{
    /// <summary>Recording video.</summary>
    Recording = 1,

    /// <summary>Snapshot image.</summary>
    Snapshot  = 2
}
