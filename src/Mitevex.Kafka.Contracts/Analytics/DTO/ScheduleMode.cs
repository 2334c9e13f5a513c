/*
 * Schedule modes, which the converter makes JSON carry as names like "AlwaysOn" instead of
 * numbers.
 */
using System.Text.Json.Serialization;

namespace Mitevex.Kafka.Contracts.Analytics.DTO;

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum ScheduleMode
{
    AlwaysOn,
    Scheduled
}
