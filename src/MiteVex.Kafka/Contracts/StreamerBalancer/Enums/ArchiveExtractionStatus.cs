namespace Mitevex.Kafka.Contracts.StreamerBalancer.Enums;

/// <summary>
/// Lifecycle status of an archive extraction request.
/// </summary>
public enum ArchiveExtractionStatus
{
    /// <summary>Extraction is in progress.</summary>
    InProgress = 1,

    /// <summary>Extraction completed successfully.</summary>
    Completed  = 2,

    /// <summary>Extraction failed.</summary>
    Failed     = 3
}
