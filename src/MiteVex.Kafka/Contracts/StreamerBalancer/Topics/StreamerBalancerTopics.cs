namespace Mitevex.Kafka.Contracts.StreamerBalancer.Topics;

/// <summary>
/// Kafka topic names for the StreamerBalancer bounded context.
/// </summary>
public static class StreamerBalancerTopics
{
    /// <summary>
    /// Topic for archive item extraction requests sent to the Streamer.
    /// </summary>
    public const string ExtractArchiveItemCommand = "sb.archive-extraction.requests";

    /// <summary>
    /// Topic for extraction status updates sent from the Streamer.
    /// </summary>
    public const string ArchiveItemExtractedEvent = "sb.archive-extraction.status";

    /// <summary>
    /// Topic for playback session revocation commands sent to the Streamer.
    /// </summary>
    public const string RevokePlaybackSessionCommand = "sb.playback-sessions.requests";
}
