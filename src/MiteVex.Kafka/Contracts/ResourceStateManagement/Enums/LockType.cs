/*
 * Lists the three kinds of lock, valued 0 to 2 in declared order.
 */
namespace Mitevex.Kafka.Contracts.ResourceStateManagement.Enums;

public enum LockType
{
    Ptz = 0,
    StreamBlock,
    Archive
}
