namespace Mitevex.Kafka.Contracts.StreamerBalancer.Commands;

/// <summary>
/// Comando de controle positivo: se chegar antes do token expirar,
/// a sessão é encerrada imediatamente, antes do TTL. Tokens em si seguem sendo
/// revogados por TTL curto mais verificação de proprietário + status — este
/// comando existe para o caso de alguém parar de assistir a tempo.
/// </summary>
public sealed record RevokePlaybackSessionCommand
{
    /// <summary>
    /// Names the session to end. A revoke that arrives after the token has already expired finds
    /// nothing left to end.
    /// </summary>
    public required Guid SessionId { get; init; }

    public string? Reason { get; init; }

    public Guid? CorrelationId { get; init; }
}
