/*
 * Configures two-way mapping between the QxAudit entity and the web QxAuditModel. The
 * entity-to-model direction flattens related records (form, engineer, customer, site, location,
 * sub-location, and the job reached through QxJobForm) into flat fields, and guards each one so
 * that a missing link gives null rather than a dereference. PriorityName is kept out of member
 * mapping and filled afterwards by UpdateAuditModelAfterMap from the job's numeric priority. The
 * model-to-entity direction ignores navigation collections, signatures and several bookkeeping
 * fields, so those members are not written from the model.
 */
using System;
using System.Linq;
using core.extensions.Mapping;
using mellevan.shared.repositories.models;
using mellevan.web.shared.contracts.models;
using mellevan.web.shared.models.Jobs;

namespace mellevan.web.shared.contracts.profiles
{
    /// <summary>
    /// Holds no state of its own; all its work is registering maps with the CreateMap calls
    /// inherited from ModelProfileBase.
    /// </summary>
    public class QxAuditModelProfile : ModelProfileBase
    {
        /// <summary>
        /// The maps are registered once, when the profile is built, and the mapper then applies
        /// them on every conversion between these two types.
        /// </summary>
        public QxAuditModelProfile()
        {
            // Each job-derived field requires both QxJobForm and QxJobForm.Job to be non-null. For
            // example, an audit whose QxJobForm exists but has no Job gets JobFormId null even
            // though QxJobForm.JobFormID has a value, while JobFormEnabled, which checks only
            // QxJobForm, still gets a value. The casts such as (Guid?)null give both branches of a
            // conditional a common nullable type. JobTaskAssetForm is the first element of
            // AxJobTaskAssetForms, or null when the collection is empty. Form passes the whole
            // QxForm to whichever map is registered for its type.
            CreateMap<QxAudit, mellevan.web.shared.models.QxAudits.QxAuditModel>()
                .ForMember(dest => dest.FormDescription, opt => opt.MapFrom(src => src.QxForm != null ? src.QxForm.Description : null))
                .ForMember(dest => dest.EngineerName, opt => opt.MapFrom(src => src.PDAUser != null ? src.PDAUser.EngineerName : null))
                .ForMember(dest => dest.CustomerName, opt => opt.MapFrom(src => src.Customer != null ? src.Customer.CustomerName : null))
                .ForMember(dest => dest.CustomerEnabled, opt => opt.MapFrom(src => src.Customer != null ? src.Customer.Enabled : null))
                .ForMember(dest => dest.SiteName, opt => opt.MapFrom(src => src.Site != null ? src.Site.SiteName : null))
                .ForMember(dest => dest.SiteCode, opt => opt.MapFrom(src => src.Site != null ? src.Site.Code : null))
                .ForMember(dest => dest.SiteEnabled, opt => opt.MapFrom(src => src.Site != null ? src.Site.Enabled : null))
                .ForMember(dest => dest.LocationDescription, opt => opt.MapFrom(src => src.Location != null ? src.Location.Description : null))
                .ForMember(dest => dest.LocationEnabled, opt => opt.MapFrom(src => src.Location != null ? (bool?)src.Location.Enabled : null))
                .ForMember(dest => dest.SubLocationDescription, opt => opt.MapFrom(src => src.SubLocation != null ? src.SubLocation.Description : null))
                .ForMember(dest => dest.SubLocationEnabled, opt => opt.MapFrom(src => src.SubLocation != null ? (bool?)src.SubLocation.Enabled : null))
                .ForMember(dest => dest.JobLocationDescription, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null && src.QxJobForm.Job.Location != null ? src.QxJobForm.Job.Location.Description : null))
                .ForMember(dest => dest.JobId, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.JobID : (Guid?)null))
                .ForMember(dest => dest.JobTypeId, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.JobTypeID : (int?)null))
                .ForMember(dest => dest.JobStatusId, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.JobStatusID : (int?)null))
                .ForMember(dest => dest.JobFormId, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.JobFormID : (Guid?)null))
                .ForMember(dest => dest.JobContractId, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ContractID : (Guid?)null))
                .ForMember(dest => dest.JobSlaId, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.SLAID : (Guid?)null))
                .ForMember(dest => dest.JobClientRefNo, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ClientRefNo : null))
                .ForMember(dest => dest.JobClientPo, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ClientPO : null))
                .ForMember(dest => dest.CreateDate, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.CreateDate : (DateTime?)null))
                .ForMember(dest => dest.StartDate, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.StartDate : (DateTime?)null))
                .ForMember(dest => dest.EndDate, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.EndDate : (DateTime?)null))
                .ForMember(dest => dest.ArrivalDate, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ArrivalDate : (DateTime?)null))
                .ForMember(dest => dest.CompleteDate, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.CompleteDate : (DateTime?)null))
                .ForMember(dest => dest.AcceptDate, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.AcceptDate : (DateTime?)null))
                .ForMember(dest => dest.RejectDate, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.RejectDate : (DateTime?)null))
                .ForMember(dest => dest.CompletionNotes, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.CompletionNotes : null))
                .ForMember(dest => dest.RejectNotes, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.RejectNotes : null))
                .ForMember(dest => dest.SubmissionNotes, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.SubmissionNotes : null))
                .ForMember(dest => dest.OfficeNotes, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.OfficeNotes : null))
                .ForMember(dest => dest.Priority, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.Priority: (int?)null))
                .ForMember(dest => dest.JobTypeDescription, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null && src.QxJobForm.Job.JobType != null ? src.QxJobForm.Job.JobType.Description : null))
                .ForMember(dest => dest.JobContractName, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ContractName : null))
                .ForMember(dest => dest.JobStatusDescription, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null && src.QxJobForm.Job.JobStatus != null ? src.QxJobForm.Job.JobStatus.Description : null))
                .ForMember(dest => dest.JobSlaName, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null && src.QxJobForm.Job.SLA != null ? src.QxJobForm.Job.SLA.SLAName : null))
                .ForMember(dest => dest.JobFormEnabled, opt => opt.MapFrom(src => src.QxJobForm != null ? src.QxJobForm.Enabled : null))
                .ForMember(dest => dest.JobTaskAssetForm, opt => opt.MapFrom(src => src.AxJobTaskAssetForms.FirstOrDefault()))
                .ForMember(dest => dest.Form, opt => opt.MapFrom(src => src.QxForm))
                .Ignore(dest => dest.PriorityName)
                .AfterMap((qxAudit, auditModel) => UpdateAuditModelAfterMap(ref auditModel, qxAudit))
                ;

            // Reverse direction: members not listed here are left to the mapper's default name
            // matching. Listing a member in Ignore keeps the mapper from writing it from the
            // model. For example, the model's JobFormId does not flow back into JobFormID, and
            // related entities such as Customer or QxForm are not rebuilt from the model's
            // flattened fields. A new navigation property or non-model field added to QxAudit may
            // need an entry here as well.
            CreateMap<mellevan.web.shared.models.QxAudits.QxAuditModel, QxAudit>()
                .Ignore(dest => dest.Customer)
                .Ignore(dest => dest.Site)
                .Ignore(dest => dest.SiteOperative)
                .Ignore(dest => dest.Location)
                .Ignore(dest => dest.SubLocation)
                .Ignore(dest => dest.FollowUpActions)
                .Ignore(dest => dest.FUAStateEvents)
                .Ignore(dest => dest.Invoices)
                .Ignore(dest => dest.Orders)
                .Ignore(dest => dest.Payments)
                .Ignore(dest => dest.Credits)
                .Ignore(dest => dest.PDAUser)
                .Ignore(dest => dest.QxForm)
                .Ignore(dest => dest.QxAuditBoundaries)
                .Ignore(dest => dest.QxAuditSections)
                .Ignore(dest => dest.AxAdHocAssetForms)
                .Ignore(dest => dest.AxJobTaskAssetForms)
                .Ignore(dest => dest.ReferentialDataLinkChilds)
                .Ignore(dest => dest.ReferentialDataLinkParents)
                .Ignore(dest => dest.InternalSignature)
                .Ignore(dest => dest.ExternalSignature)
                .Ignore(dest => dest.JobFormID)
                .Ignore(dest => dest.Resend)
                .Ignore(dest => dest.DeferQuestionID)
                .Ignore(dest => dest.TrendScoringEnabled)
                .Ignore(dest => dest.TrendScoringAuditScore)
                .Ignore(dest => dest.QxJobForm)
                .Ignore(dest => dest.QxJobForms)
                .Ignore(dest => dest.LastModifiedWebUserID)
                .Ignore(dest => dest.EditableAfterSubmit)
                .Ignore(dest => dest.SysStartTime)
                .Ignore(dest => dest.SysEndTime)
                .Ignore(dest => dest.QxAuditEditJournals)
                .Ignore(dest => dest.WebUser)
                ;
        }

        /// <summary>
        /// Runs through AfterMap once member mapping has finished, so it can set PriorityName,
        /// which the forward map ignores. It reads only the source audit and changes only that one
        /// property of the model.
        /// </summary>
        private void UpdateAuditModelAfterMap(ref mellevan.web.shared.models.QxAudits.QxAuditModel auditModel, QxAudit audit)
        {
            // When the audit has no job form, no job, or a job with no priority, the method does
            // nothing and PriorityName keeps whatever value it already had.
            if (audit.QxJobForm?.Job?.Priority != null) 
            {
                // Compares the job's integer priority with the int value of each JobPriority
                // member. For example, a Priority equal to (int)JobPriority.High sets "High".
                switch(audit.QxJobForm?.Job?.Priority) 
                {
                    // The names are fixed English strings set here, not taken from the enum member
                    // names, so renaming an enum member does not change the text shown.
                    case (int)JobPriority.Low: auditModel.PriorityName = "Low"; break;
                    case (int)JobPriority.Medium: auditModel.PriorityName = "Medium"; break;
                    case (int)JobPriority.High: auditModel.PriorityName = "High"; break;
                    // An integer that matches none of the four cases falls through without a
                    // default branch, which leaves PriorityName unchanged, just as a null priority
                    // does.
                    case (int)JobPriority.Urgent: auditModel.PriorityName = "Urgent"; break;
                }

            }
        }
    }
}
