/*
 * Checks that every message contract on the bus survives being written and read with
 * System.Text.Json default options, grouped by the job that uses it. Each test builds a message,
 * passes it through RoundTrip, and compares the result with the original using record value
 * equality. Records that hold a collection are compared in two steps: the collection's contents on
 * their own, and the rest of the record after swapping in the collection that was read back. Some
 * tests also inspect the written JSON to fix whether an enum is written as a name or a number, and
 * the last test checks that a missing required member makes the read fail.
 */
using System.Text.Json;
using Mitevex.Kafka.Contracts.Analytics.DTO;
using Mitevex.Kafka.Contracts.Analytics.Messages.Command;
using Mitevex.Kafka.Contracts.Analytics.Messages.Data;
using Mitevex.Kafka.Contracts.Analytics.Messages.Status;
using Mitevex.Kafka.Contracts.Dashboards.Events;
using Mitevex.Kafka.Contracts.Dashboards.FactTypes;
using Mitevex.Kafka.Contracts.Entities.Constants;
using Mitevex.Kafka.Contracts.Entities.Events;
using Mitevex.Kafka.Contracts.EventManagement.Events;
using Mitevex.Kafka.Contracts.Notifications.Events;
using Mitevex.Kafka.Contracts.ResourceStateManagement.Constants;
using Mitevex.Kafka.Contracts.ResourceStateManagement.DTOs;
using Mitevex.Kafka.Contracts.ResourceStateManagement.Enums;
using Mitevex.Kafka.Contracts.ResourceStateManagement.Events;
using Mitevex.Kafka.Contracts.Scheduling.Events;
using Mitevex.Kafka.Contracts.StreamerBalancer.Commands;
using Mitevex.Kafka.Contracts.StreamerBalancer.DTOs;
using Mitevex.Kafka.Contracts.StreamerBalancer.Enums;
using Mitevex.Kafka.Contracts.StreamerBalancer.Events;
using Xunit;

namespace Mitevex.Kafka.Contracts.Tests;

/// <summary>
/// Each job of the bus: a message is written as a producer would (default options),
/// read back as a consumer would, and must come back with every value intact.
/// </summary>
public class ContractsRoundTripTests
{
    /// <summary>
    /// New for each run; the tests only need the same value on both sides of a single round trip.
    /// </summary>
    private static readonly Guid A = Guid.NewGuid(), B = Guid.NewGuid(), C = Guid.NewGuid();
    /// <summary>
    /// Fixed instant with milliseconds, so a value that lost sub-second precision would fail the
    /// equality checks. DateTimeOffset equality compares instants, not offsets.
    /// </summary>
    private static readonly DateTimeOffset At = new(2026, 12, 11, 9, 30, 15, 123, TimeSpan.FromHours(-3));

    /// <summary>
    /// Writes and reads with default options, the same way a producer and a consumer would, and
    /// returns the JSON so callers can check its exact form.
    /// </summary>
    private static T RoundTrip<T>(T message, out string json)
    {
        // Default options keep member names as declared, so the Contains checks below look for
        // names such as TargetType, not camelCase ones.
        json = JsonSerializer.Serialize(message);
        // The null-forgiving operator is safe here because Deserialize returns null only for a
        // JSON null, and a record instance never serializes to that.
        return JsonSerializer.Deserialize<T>(json)!;
    }

    /// <summary>
    /// For tests that only compare values and do not need the JSON text.
    /// </summary>
    private static T RoundTrip<T>(T message) => RoundTrip(message, out _);

    [Fact]
    public void Job1_analytics_worker_commands()
    {
        // Settings is JSON held as a string, so it is written as an escaped string value rather
        // than as a nested object.
        var start = new StartAnalyticsCommand
        {
            AssignmentId = A, GroupId = B, Vendor = "VisionaryAI", TargetType = AnalyticsTargetType.File,
            TargetId = C, PlaybackUrl = "s3://videos/a.mp4", DurationMs = 60_000, TypeName = "VisionaryAI",
            Settings = "{\"threshold\":0.5}", SchemaVersion = 2,
        };
        Assert.Equal(start, RoundTrip(start, out var json));
        // Default options write enums as numbers, so a name here means AnalyticsTargetType carries
        // its own string converter.
        Assert.Contains("\"TargetType\":\"File\"", json);

        var stop = new StopAnalyticsCommand { AssignmentId = A, GroupId = B, Vendor = "VisionaryAI" };
        var delete = new DeleteAnalyticsCommand { AssignmentId = A, GroupId = B, Vendor = "VisionaryAI" };
        Assert.Equal(stop, RoundTrip(stop));
        Assert.Equal(delete, RoundTrip(delete));
        Assert.Equal(new StopAnalyticsGroupCommand { GroupId = B }, RoundTrip(new StopAnalyticsGroupCommand { GroupId = B }));
        Assert.Equal(new DeleteAnalyticsGroupCommand { GroupId = B }, RoundTrip(new DeleteAnalyticsGroupCommand { GroupId = B }));
    }

    [Fact]
    public void Job2_analytics_detection_and_completed_file_analysis()
    {
        var detection = new AnalyticsEventMessage
        {
            EventId = A, AssignmentId = B, EntityId = C, AssignmentType = "PERMANENT", EventType = "PERSON",
            Timestamp = 1_765_440_000_000, EndedAt = 1_765_440_005_000, Service = "worker", Vendor = "VisionaryAI",
        };
        Assert.Equal(detection, RoundTrip(detection));

        var status = new AnalyticsStatusChangedEvent
        {
            AssignmentId = B, Status = "COMPLETED", VendorTaskId = "task-7",
            Events =
            [
                new FileAnalyticsEvent { EventType = "PERSON", Timestamp = 1_000 },
                new FileAnalyticsEvent { EventType = "CAR", Timestamp = 2_500, Details = "{\"plate\":\"ABC1D23\"}" },
            ],
        };
        // Events is a collection, and record equality compares collection members with their own
        // Equals, so the whole record cannot be compared in one call.
        var back = RoundTrip(status);
        // Compares the scalar members through a tuple, and then compares Events element by
        // element, using FileAnalyticsEvent's value equality.
        Assert.Equal((status.AssignmentId, status.Status, status.VendorTaskId), (back.AssignmentId, back.Status, back.VendorTaskId));
        Assert.Equal(status.Events, back.Events);
    }

    [Fact]
    public void Job3_schedule_settings()
    {
        var interval = new ScheduleInterval { Start = new TimeOnly(8, 30), End = new TimeOnly(18, 0) };
        Assert.Equal(interval, RoundTrip(interval));
        // The enum is written alone, not as a member of a record, so the quoted name can only come
        // from a converter declared on ScheduleMode itself.
        Assert.Equal(ScheduleMode.Scheduled, RoundTrip(ScheduleMode.Scheduled, out var json));
        Assert.Equal("\"Scheduled\"", json);
    }

    [Fact]
    public void Job4_dashboard_fact_for_an_analytics_event()
    {
        var fact = new DashboardFactEvent
        {
            FactId = A, FactType = AnalyticsEventFact.Type, SchemaVersion = AnalyticsEventFact.SchemaVersion,
            Source = AnalyticsEventFact.Source, OccurredAt = At, EntityId = C,
            Dimensions = new Dictionary<string, string>
            {
                [AnalyticsEventFact.EventType] = "PERSON",
                [AnalyticsEventFact.Status] = "OPEN",
                [AnalyticsEventFact.AssignmentId] = B.ToString(),
            },
            Measures = new Dictionary<string, double> { ["count"] = 3 },
        };
        var back = RoundTrip(fact);
        // The copy of fact borrows back's dictionaries, so this comparison covers every other
        // member. The two lines below then compare the dictionaries' entries.
        Assert.Equal(fact with { Dimensions = back.Dimensions, Measures = back.Measures }, back);
        Assert.Equal(fact.Dimensions, back.Dimensions);
        Assert.Equal(fact.Measures, back.Measures);
    }

    [Fact]
    public void Job5_camera_layout_changes()
    {
        // OccurredAt is not set below, so it must get the current time during construction. Taking
        // a time before and after lets the test check that window.
        var before = DateTimeOffset.UtcNow;
        var shared = new CameraLayoutSharedEvent
        {
            LayoutId = A, OwnerId = B, RecipientUserId = C, Permission = CameraLayoutPermissions.Read,
        };
        Assert.InRange(shared.OccurredAt, before, DateTimeOffset.UtcNow);
        Assert.Equal(shared, RoundTrip(shared));

        var revoked = new CameraLayoutAccessRevokedEvent { LayoutId = A, OwnerId = B, RecipientUserId = C, OccurredAt = At };
        var favorite = new CameraLayoutFavoriteChangedEvent { LayoutId = A, OwnerId = B, UserId = C, IsFavorite = true };
        var updated = new CameraLayoutUpdatedEvent { LayoutId = A, OwnerId = B };
        var deleted = new CameraLayoutDeletedEvent { LayoutId = A, OwnerId = B };
        Assert.Equal(revoked, RoundTrip(revoked));
        Assert.Equal(favorite, RoundTrip(favorite));
        Assert.Equal(updated, RoundTrip(updated));
        Assert.Equal(deleted, RoundTrip(deleted));
    }

    [Fact]
    public void Job6_assignment_event_tombstone()
    {
        var tombstone = new AssignmentEventChangedEvent
        {
            Id = A, ExternalId = "ext-1", AssignmentId = B, EntityId = C, AssignmentType = "EPHEMERAL",
            EventType = "CAR", Severity = "HIGH", Status = "CLOSED", Timestamp = 1_000, EndedAt = 2_000,
            CreatedAt = At, ReportedAt = At.AddMinutes(1), ReportedBy = "operator", IsDeleted = true,
            ChangedAt = At.AddMinutes(2),
        };
        Assert.Equal(tombstone, RoundTrip(tombstone));
    }

    [Fact]
    public void Job7_notification_ingress_and_event_status()
    {
        var ingress = new NotificationIngressEvent
        {
            EventId = A, EventType = "PERSON", EntityType = "Camera", EntityId = B, Title = "Person detected",
            OccurredAt = At, RecipientUserIds = [C, A],
        };
        var back = RoundTrip(ingress);
        // Same pattern as the dashboard fact: the list is taken from back, and its contents are
        // compared on the next line.
        Assert.Equal(ingress with { RecipientUserIds = back.RecipientUserIds }, back);
        Assert.Equal(ingress.RecipientUserIds, back.RecipientUserIds);

        var status = new EventStatusChangedEvent { EventId = A, Status = "RESOLVED", ChangedAt = At };
        Assert.Equal(status, RoundTrip(status));
    }

    [Fact]
    public void Job8_lock_rejected_and_revoked()
    {
        var rejected = new LockRejectedEvent
        {
            ResourceId = A, RequesterId = B, LockType = LockType.StreamBlock, ResultCode = AcquireResultCode.ResourceBusy,
        };
        Assert.Equal(rejected, RoundTrip(rejected, out var json));
        // Unlike TargetType, these two enums are written as numbers. The assertion fixes
        // StreamBlock as 1, ResourceBusy as 2, and the order of the two members in the output.
        Assert.Contains("\"LockType\":1,\"ResultCode\":2", json);

        var revoked = new LockRevokedEvent
        {
            Payload = new LockEventPayloadDto
            {
                ResourceId = A, LeaseId = B, OwnerId = C, LockType = LockType.Archive, Priority = 5,
                FencingToken = 42, ExpiresAt = At, StartTime = At.AddHours(-1), EndTime = At, BlockedStreamIds = [A, C],
            },
            PreviousStatus = LockRecordStatus.Active, Reason = "preempted", Timestamp = At,
        };
        var back = RoundTrip(revoked, out json);
        // Active is fixed as 1 in the wire format.
        Assert.Contains("\"PreviousStatus\":1", json);
        Assert.Equal(revoked.Payload.BlockedStreamIds, back.Payload.BlockedStreamIds);
        // The list is nested one level down, so the payload is compared first with its list
        // swapped in, then the outer event with the payload swapped in.
        Assert.Equal(revoked.Payload with { BlockedStreamIds = back.Payload.BlockedStreamIds }, back.Payload);
        Assert.Equal(revoked with { Payload = back.Payload }, back);
    }

    [Fact]
    public void Job9_stream_block_placement_and_blocked_interval()
    {
        var block = new StreamBlockStateChangedEvent
        {
            CameraId = A, StreamIds = [B, C], Enabled = false, LeaseId = A, OwnerId = B, FencingToken = 7, ExpiresAt = At,
        };
        var back = RoundTrip(block);
        Assert.Equal(block.StreamIds, back.StreamIds);
        // StreamIds is a collection, so it is compared by content on the line above and swapped in
        // here.
        Assert.Equal(block with { StreamIds = back.StreamIds }, back);

        var placement = new StreamPlacementChangedEvent
        {
            CameraId = A, StreamId = B, FromVideoServerId = C, ToVideoServerId = A,
            PlacementKind = StreamPlacementKinds.BlockedArchive, ValidFrom = At, CorrelationId = C,
        };
        var interval = new ArchiveBlockedIntervalDto { ResourceId = A, Start = At.AddHours(-2), End = At };
        Assert.Equal(placement, RoundTrip(placement));
        Assert.Equal(interval, RoundTrip(interval));
    }

    [Fact]
    public void Job10_schedule_assignment_upserted_and_removed()
    {
        // Key is a plain string; a Guid is turned into text only because this test chooses that.
        var upserted = new ScheduleAssignmentUpsertedEvent { Kind = "Camera", Key = A.ToString(), Owner = "scheduler-1", Version = 12 };
        var removed = new ScheduleAssignmentRemovedEvent { Kind = "Camera", Key = A.ToString(), Owner = "scheduler-1", Version = 13 };
        Assert.Equal(upserted, RoundTrip(upserted));
        Assert.Equal(removed, RoundTrip(removed));
    }

    [Fact]
    public void Job11_archive_extraction_and_playback_revocation()
    {
        var extract = new ExtractArchiveItemCommand
        {
            MediaItemId = A, StreamId = B, Type = ArchiveExtractionType.Snapshot, StartTime = At,
            BucketName = "project-1", ObjectName = "snapshots/a.jpg", RequestPresignedUrl = true,
        };
        Assert.Equal(extract, RoundTrip(extract, out var json));
        // Snapshot is fixed as 2 in the wire format.
        Assert.Contains("\"Type\":2", json);

        var extracted = new ArchiveItemExtractedEvent
        {
            MediaItemId = A, Status = ArchiveExtractionStatus.Completed, StorageUrl = "s3://project-1/snapshots/a.jpg",
            MimeType = "image/jpeg", SizeBytes = 20_480,
            Camera = new ArchiveCameraInfoDto(C, "Entrance", "node-1", "rtsp://cam-entrance.local"),
            PresignedDownloadUrl = "https://minio.local/a.jpg?sig=x", PresignedTtlSeconds = 300,
        };
        Assert.Equal(extracted, RoundTrip(extracted, out json));
        // Completed is also 2, but in ArchiveExtractionStatus, a different enum from
        // ArchiveExtractionType.
        Assert.Contains("\"Status\":2", json);

        var revoke = new RevokePlaybackSessionCommand { SessionId = A, Reason = "stopped watching", CorrelationId = B };
        Assert.Equal(revoke, RoundTrip(revoke));
    }

    [Fact]
    public void Reading_a_body_without_a_required_member_throws()
    {
        // Removes the Owner member together with its trailing comma. This only works because the
        // default output is compact, with no spaces, and Owner is not the last member.
        var body = JsonSerializer.Serialize(new ScheduleAssignmentUpsertedEvent { Kind = "Camera", Key = "k", Owner = "o", Version = 1 })
            .Replace("\"Owner\":\"o\",", "");
        // Confirms the Replace actually matched, so the next assertion tests a body with Owner
        // truly missing.
        Assert.DoesNotContain("Owner", body);
        // System.Text.Json treats C# required members as mandatory when reading, so a body without
        // Owner throws instead of leaving the member null.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<ScheduleAssignmentUpsertedEvent>(body));
    }
}
