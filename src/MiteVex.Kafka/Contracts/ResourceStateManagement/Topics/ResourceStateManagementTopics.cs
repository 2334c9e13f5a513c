namespace Mitevex.Kafka.Contracts.ResourceStateManagement.Topics;

/// <summary>
/// Kafka topic names specific to the ResourceStateManagement subsystem.
/// </summary>
public static class ResourceStateManagementTopics
{
    /// <summary>
    /// Topic for resource lock events.
    /// </summary>
    public const string ResourceLocks = "security.resource.locks";
}
