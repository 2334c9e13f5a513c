/*
 * Acquire outcomes; Ok comes first, so 0 and the default value both mean Ok.
 */
namespace Mitevex.Kafka.Contracts.ResourceStateManagement.Enums;

public enum AcquireResultCode
{
    Ok,
    LowerPriority,
    ResourceBusy,
    FeatureDisabled
}
