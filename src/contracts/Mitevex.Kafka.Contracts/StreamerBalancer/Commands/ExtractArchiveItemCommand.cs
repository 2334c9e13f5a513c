using Mitevex.Kafka.Contracts.StreamerBalancer.Enums;

namespace Mitevex.Kafka.Contracts.StreamerBalancer.Commands;

/// <summary>
/// Comando assíncrono (Client → Streamer, tópico
/// <c>sb.archive-extraction.requests</c>) para extrair um clipe de um stream gravado,
/// salvar o resultado em S3 (MinIO) e responder com o resultado via
/// <c>ArchiveItemExtractedEvent</c> no tópico <c>sb.archive-extraction.status</c>
/// (ver <c>Events/ArchiveItemExtractedEvent.cs</c>).
///
/// Estes comandos/eventos de extração de arquivo são trocados por tópicos distintos
/// do de registro operacional de câmera para permitir permissões/ACLs e throttling
/// diferentes por tipo de tráfego, e para que uma falha em um lado nunca bloqueie o outro.
/// </summary>
public sealed record ExtractArchiveItemCommand
{
    /// <summary>
    /// Guid pré-alocado pelo Client em <c>BackendFileSystem</c> para este <c>ArchiveItem</c>.
    /// Em vez do Client esperar o Guid virar de volta (o que reintroduziria bloqueio e
    /// exigiria correlação de mensagem assíncrona), ele aloca o Guid antes de publicar,
    /// cria o registro como pendente, e publica o comando já com esse Guid. O resultado
    /// chega depois no <c>ArchiveItemExtractedEvent</c>, correlacionado por este mesmo Guid.
    /// Isso também torna a operação idempotente: reprocessar o mesmo comando reencontra o
    /// mesmo <c>ArchiveItem</c> (e o mesmo objeto no MinIO) em vez de criar um duplicado.
    /// </summary>
    public required Guid MediaItemId { get; init; }

    /// <summary>
    /// Marked `required`, so it must be set, but nothing here rejects Guid.Empty. The record does
    /// not check that the value names an existing recorded stream.
    /// </summary>
    public required Guid StreamId { get; init; }

    /// <summary>
    /// Decides whether EndTime is read. For Snapshot only StartTime is used, as a single frame. For
    /// a clip the span runs from StartTime to EndTime. This record does not enforce that EndTime is
    /// present or later than StartTime.
    /// </summary>
    public required ArchiveExtractionType Type { get; init; }

    /// <summary>Início do gravado desejado. Sempre presente (clipe ou frame único).</summary>
    public required DateTimeOffset StartTime { get; init; }

    /// <summary>Fim do gravado desejado. Ignorado quando <see cref="Type"/> for <c>Snapshot</c>.</summary>
    public DateTimeOffset? EndTime { get; init; }

    /// <summary>
    /// Bucket de destino no MinIO. O bucket em si é criado uma única vez pelo Client,
    /// no cadastro do projeto de storage — ele nunca cria bucket durante upload. Objetos
    /// novos em um bucket já existente não disparam nenhum job ou checagem adicional.
    /// </summary>
    public required string BucketName { get; init; }

    /// <summary>Chave do objeto no bucket. Formato final definido no contrato.</summary>
    public required string ObjectName { get; init; }

    /// <summary>
    /// Quando <c>true</c>, o Streamer também publica a URL pré-assinada (TTL próprio,
    /// o Client não pode derivar URL sozinho) no <c>ArchiveItemExtractedEvent</c>.
    /// </summary>
    public bool RequestPresignedUrl { get; init; }
}
