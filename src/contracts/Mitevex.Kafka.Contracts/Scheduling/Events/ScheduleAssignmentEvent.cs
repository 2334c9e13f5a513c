namespace Mitevex.Kafka.Contracts.Scheduling.Events;

/// <summary>
/// Evento de domínio sobre uma mudança de responsável por um recurso
/// de agendamento — a "mudança de posse". Consumido
/// pelo host de cada subsistema para iniciar/parar o trabalho correspondente
/// nele mesmo; o agendador nunca chama esses subsistemas diretamente.
/// </summary>
public abstract record ScheduleAssignmentEvent
{
    /// <summary>
    /// Um dos valores de <c>ScheduleResourceKinds</c> — qual subsistema deve
    /// reagir a este evento.
    /// </summary>
    public required string Kind { get; init; }

    /// <summary>Identificador do recurso dentro de <see cref="Kind"/> (ex.: CameraId).</summary>
    public required string Key { get; init; }

    /// <summary>
    /// Agente (<c>BackendSchedule.Id</c>) que passa a ser responsável por este
    /// recurso — hoje o agendador inteiro; no futuro pode ser um Owner roteável
    /// específico por recurso.
    /// </summary>
    public required string Owner { get; init; }

    /// <summary>
    /// Token de fencing — este evento representa a escrita que produziu
    /// esta versão, não uma versão anterior atrasada.
    /// </summary>
    public required long Version { get; init; }

    /// <summary>
    /// Defaults to the moment this record is constructed, in UTC. A copy made with a `with`
    /// expression keeps the original value, and a deserializer that leaves the field out keeps the
    /// time of deserialization instead. Different producers may disagree on the clock, so ordering
    /// between events for the same resource comes from Version, not from this timestamp.
    /// </summary>
    public DateTimeOffset OccurredAt { get; init; } = DateTimeOffset.UtcNow;
}

/// <summary>
/// O recurso ganhou um novo responsável (atribuição nova ou atualizada) — o subsistema
/// correspondente deve iniciar o trabalho para o <see cref="ScheduleAssignmentEvent.Key"/>
/// sob o <see cref="ScheduleAssignmentEvent.Owner"/> informado.
/// </summary>
public sealed record ScheduleAssignmentUpsertedEvent : ScheduleAssignmentEvent;

/// <summary>
/// O agendamento deste recurso deixou de ter responsável (ninguém com vaga, ou
/// o próprio agendamento foi removido/renomeado) — o subsistema correspondente
/// deve parar o trabalho que estava fazendo para o <see cref="ScheduleAssignmentEvent.Key"/>.
/// O host do subsistema é quem reage a estes eventos e controla o
/// próprio subsistema — o agendador já parou de gravar antes de publicar.
/// </summary>
public sealed record ScheduleAssignmentRemovedEvent : ScheduleAssignmentEvent;
