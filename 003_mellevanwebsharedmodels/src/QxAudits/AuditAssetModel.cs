/*
 * Protobuf audit type that carries one job-task asset form in addition to the fields it inherits
 * from its base class.
 */
using mellevan.web.shared.models.Jobs;
using ProtoBuf;

namespace mellevan.web.shared.models.QxAudits
{
    [ProtoContract]
    public class AuditAssetModel : QxAuditBaseModel
    {
        [ProtoMember(1)]
        public JobTaskAssetFormModel JobTaskAssetForm { get; set; }
    }
}
