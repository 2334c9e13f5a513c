namespace Mitevex.Kafka.Contracts.Analytics.Messages.Command;

/// <summary>
/// AA → Worker command: stop AI analysis on every running analytics held by the given
/// <paramref name="GroupId"/>. Worker's <c>AnalysisSupervisor</c> sweeps all instances
/// keyed under the group and cancels them; the rows in <c>analytics_assignments</c> stay
/// intact so a Core compensation flow (or operator re-run) can rehydrate them later.
///
/// <para><b>When AA publishes this</b>: from the analytics-worker orchestrator's
/// <c>deleteSavingWorkerIdOrchestrator</c> fail-branch, when the live-on-Worker bump itself
/// fails after the DBI user has been saved (HTTP 200). We can't roll back the user —
/// the Worker stops anyway, so we send this command as damage-stop. Worker-side
/// <c>deleteWorkerId</c> remains authoritative cleanup once the user is genuinely gone.</para>
///
/// <para><b>Why no <c>AssignmentId</c></b>: this is a group-wide sweep, not a single
/// assignment stop. The legacy approach (fan-out one <c>StopAnalyticsCommand</c> per
/// running assignment) created a race where the fan-out could fire before worker-side
/// stuck-Starting recovery had registered any <c>AnalysisInstance</c>, leaving the
/// orchestrator waiting on N events that never arrived. One group command + a
/// worker-side <c>HashSet&lt;Guid&gt;</c> sweep removes that race entirely.</para>
///
/// <para><b>Worker behaviour</b>: for each cancelled instance the Worker emits an
/// <c>AnalyticsStopConfirmedEvent</c> with <c>WasRunning=true</c>; AA updates the
/// per-assignment status in <c>analytics_assignments</c> (no-op for unknown ids — they
/// were already removed by a previous Core flow). Worker's <c>DELETE /analysis/{id}</c>
/// HTTP endpoint also fires this command internally before tearing down the container,
/// so HTTP-driven deletes trigger Core via this same bridge — one call path serves both.</para>
/// </summary>
public record StopAnalyticsGroupCommand
{
    /// <summary>Worker group id (tenant counterpart), as carried in the Kafka key.</summary>
    public required Guid GroupId { get; init; }
}
