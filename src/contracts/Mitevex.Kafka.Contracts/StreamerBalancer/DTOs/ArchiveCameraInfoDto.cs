namespace Mitevex.Kafka.Contracts.StreamerBalancer.DTOs;

/// <summary>
/// Metadados mínimos da câmera de origem.
/// </summary>
public sealed record ArchiveCameraInfoDto(
    Guid CameraId,
    string CameraName,
    string NodeName,
    string Address);
