/*
 * Protobuf-serialized audit type that adds no members of its own to its base.
 */
using ProtoBuf;

namespace mellevan.web.shared.models.QxAudits
{
    [ProtoContract]
    public class AdHocAuditModel : QxAuditBaseModel
    {
    }
}
