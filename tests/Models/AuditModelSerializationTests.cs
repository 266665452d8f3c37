/*
 * Round-trips audit models through protobuf-net, always serialized and read back as the base
 * QxAuditBaseModel. Each result must come back as its concrete subtype. That works only if the
 * serializer knows the base type's subtypes, and the derived members of the job audit must survive
 * too.
 */
using mellevan.web.shared.models.QxAudits;
using ProtoBuf;
using Xunit;

namespace mellevan.tests.Models;

public class AuditModelSerializationTests
{
    private static QxAuditBaseModel RoundTrip(QxAuditBaseModel audit)
    {
        using var stream = new MemoryStream();
        Serializer.Serialize(stream, audit);
        // The stream is rewound after writing, or the deserializer would start reading at its end.
        stream.Position = 0;
        return Serializer.Deserialize<QxAuditBaseModel>(stream);
    }

    [Fact]
    public void Audits_keep_their_concrete_type_and_members_on_the_wire()
    {
        var auditId = Guid.NewGuid();
        var jobId = Guid.NewGuid();

        var job = Assert.IsType<AuditJobModel>(RoundTrip(new AuditJobModel { AuditId = auditId, JobId = jobId, JobClientRefNo = "REF-1" }));
        Assert.Equal(auditId, job.AuditId);
        Assert.Equal(jobId, job.JobId);
        Assert.Equal("REF-1", job.JobClientRefNo);

        Assert.IsType<AuditAssetModel>(RoundTrip(new AuditAssetModel { AuditId = auditId }));
        Assert.IsType<AdHocAuditModel>(RoundTrip(new AdHocAuditModel { AuditId = auditId }));
        Assert.Equal(auditId, Assert.IsType<QxAuditModel>(RoundTrip(new QxAuditModel { AuditId = auditId })).AuditId);
    }
}
