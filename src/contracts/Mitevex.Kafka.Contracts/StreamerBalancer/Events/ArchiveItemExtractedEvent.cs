using Mitevex.Kafka.Contracts.StreamerBalancer.DTOs;
using Mitevex.Kafka.Contracts.StreamerBalancer.Enums;

namespace Mitevex.Kafka.Contracts.StreamerBalancer.Events;

/// <summary>
/// Event publicado pelo Streamer em <c>sb.archive-extraction.status</c>
/// quando o resultado de um <see cref="Commands.ExtractArchiveItemCommand"/>
/// fica disponível. Cobre tanto o caminho síncrono quanto o assíncrono (S3/MinIO).
///
/// Para o caminho síncrono (<see cref="Contracts.Http.StreamerBalancer.Responses.ExtractArchiveItemResponse"/>),
/// como o retorno HTTP já carrega o resultado, este evento serve apenas para
/// observabilidade/auditoria. Para o caminho assíncrono, este evento é a única
/// forma do Client descobrir que o item ficou pronto.
/// </summary>
public sealed record ArchiveItemExtractedEvent
{
    /// <summary>
    /// Carries the same Guid as the command's MediaItemId. This is how the Client matches this
    /// result to the pending item it created before publishing.
    /// </summary>
    public required Guid MediaItemId { get; init; }

    /// <summary>
    /// Decides which optional fields below carry data, and Error is expected when this is Failed.
    /// </summary>
    public required ArchiveExtractionStatus Status { get; init; }

    /// <summary>Preenchido quando Status = Failed.</summary>
    public string? Error { get; init; }

    public string? StorageUrl { get; init; }

    public string? MimeType { get; init; }

    public long? SizeBytes { get; init; }

    public long? DurationMs { get; init; }

    public string? ThumbnailUrl { get; init; }

    public ArchiveCameraInfoDto? Camera { get; init; }

    /// <summary>
    /// Filled when the command asked for it through RequestPresignedUrl. It stops working after
    /// PresignedTtlSeconds.
    /// </summary>
    public string? PresignedDownloadUrl { get; init; }

    /// <summary>TTL em segundos do <see cref="PresignedDownloadUrl"/> quando presente.</summary>
    public int? PresignedTtlSeconds { get; init; }

    public DateTimeOffset Timestamp { get; init; } = DateTimeOffset.UtcNow;
}
