/*
 * Lists a lock record's possible states, valued 0 (Created) through 6 (Preempted) in declared
 * order.
 */
namespace Mitevex.Kafka.Contracts.ResourceStateManagement.Enums;

public enum LockRecordStatus
{
    Created = 0,
    Active,
    Completing,
    Completed,
    Cancelled,
    Error,
    Preempted
}
