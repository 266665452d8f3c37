/*
 * Configures two AutoMapper maps between the QxAudit entity and the flat AuditJobModel used by the
 * web layer. The forward map pulls values from the audit's form, engineer, customer, site,
 * location, sub-location and linked job, checking each step for null so a missing related record
 * gives null instead of throwing. After the member mappings run, an AfterMap step turns the job's
 * numeric priority into a display name. The reverse map copies the model back onto a QxAudit while
 * leaving related entities, collections, signatures and tracking fields out.
 */
namespace mellevan.web.shared.contracts.profiles;

using System;

using AutoMapper;

using core.extensions.Mapping;

using mellevan.web.shared.models.QxAudits;
using mellevan.web.shared.models.QxForms;
using mellevan.shared.repositories.models;

public class AuditJobModelProfile : ModelProfileBase
{
    public AuditJobModelProfile() : base()
    {
        // Fields read from the job are guarded on both QxJobForm and QxJobForm.Job, so an audit
        // with a job form but no loaded job gets null for all of them. That guard also applies to
        // JobFormId, even though JobFormID is read from QxJobForm itself.
        CreateMap<QxAudit, AuditJobModel>()
            .ForMember(dest => dest.FormDescription, opt => opt.MapFrom(src => src.QxForm != null ? src.QxForm.Description : null))
            .ForMember(dest => dest.EngineerName,    opt => opt.MapFrom(src => src.PDAUser != null ? src.PDAUser.EngineerName : null))
            .ForMember(dest => dest.CustomerName,    opt => opt.MapFrom(src => src.Customer != null ? src.Customer.CustomerName : null))
            .ForMember(dest => dest.CustomerEnabled, opt => opt.MapFrom(src => src.Customer != null ? src.Customer.Enabled : null))
            .ForMember(dest => dest.SiteName,        opt => opt.MapFrom(src => src.Site != null ? src.Site.SiteName : null))
            .ForMember(dest => dest.SiteCode,        opt => opt.MapFrom(src => src.Site != null ? src.Site.Code : null))
            .ForMember(dest => dest.SiteEnabled,     opt => opt.MapFrom(src => src.Site != null ? src.Site.Enabled : null))
            .ForMember(dest => dest.LocationDescription, opt => opt.MapFrom(src => src.Location != null ? src.Location.Description : null))
            .ForMember(dest => dest.LocationEnabled,     opt => opt.MapFrom(src => src.Location != null ? (bool?)src.Location.Enabled : null))
            .ForMember(dest => dest.SubLocationDescription, opt => opt.MapFrom(src => src.SubLocation != null ? src.SubLocation.Description : null))
            .ForMember(dest => dest.SubLocationEnabled, opt => opt.MapFrom(src => src.SubLocation != null ? (bool?)src.SubLocation.Enabled : null))
            .ForMember(dest => dest.JobLocationDescription, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null && src.QxJobForm.Job.Location != null ? src.QxJobForm.Job.Location.Description : null))
            .ForMember(dest => dest.JobId,          opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.JobID : (Guid?)null))
            .ForMember(dest => dest.JobTypeId,      opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.JobTypeID : (int?)null))
            .ForMember(dest => dest.JobStatusId,    opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.JobStatusID : (int?)null))
            .ForMember(dest => dest.JobFormId,      opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.JobFormID : (Guid?)null))
            .ForMember(dest => dest.JobContractId,  opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ContractID : (Guid?)null))
            .ForMember(dest => dest.JobSlaId,       opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.SLAID : (Guid?)null))
            .ForMember(dest => dest.JobClientRefNo, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ClientRefNo : null))
            .ForMember(dest => dest.JobClientPo,    opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ClientPO : null))
            .ForMember(dest => dest.CreateDate,     opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.CreateDate : null))
            .ForMember(dest => dest.StartDate,      opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.StartDate : null))
            .ForMember(dest => dest.EndDate,        opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.EndDate : null))
            .ForMember(dest => dest.ArrivalDate,    opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ArrivalDate : null))
            .ForMember(dest => dest.CompleteDate,   opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.CompleteDate : null))
            .ForMember(dest => dest.AcceptDate,     opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.AcceptDate : null))
            .ForMember(dest => dest.RejectDate,     opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.RejectDate : null))
            .ForMember(dest => dest.CompletionNotes, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.CompletionNotes : null))
            .ForMember(dest => dest.RejectNotes,    opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.RejectNotes : null))
            .ForMember(dest => dest.SubmissionNotes, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.SubmissionNotes : null))
            .ForMember(dest => dest.OfficeNotes,    opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.OfficeNotes : null))
            .ForMember(dest => dest.Priority,       opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.Priority : null))
            .ForMember(dest => dest.JobTypeDescription, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null && src.QxJobForm.Job.JobType != null ? src.QxJobForm.Job.JobType.Description : null))
            .ForMember(dest => dest.JobContractName,    opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null ? src.QxJobForm.Job.ContractName : null))
            .ForMember(dest => dest.JobStatusDescription, opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null && src.QxJobForm.Job.JobStatus != null ? src.QxJobForm.Job.JobStatus.Description : null))
            .ForMember(dest => dest.JobSlaName,         opt => opt.MapFrom(src => src.QxJobForm != null && src.QxJobForm.Job != null && src.QxJobForm.Job.SLA != null ? src.QxJobForm.Job.SLA.SLAName : null))
            .ForMember(dest => dest.JobFormEnabled,     opt => opt.MapFrom(src => src.QxJobForm != null ? src.QxJobForm.Enabled : null))
            .ForMember(dest => dest.Form,               opt => opt.MapFrom(src => src.QxForm))
            .Ignore(dest => dest.PriorityName)
            .AfterMap((qxAudit, auditJobModel) =>
            {
                // Runs after every member mapping, so the PriorityName written here is not
                // overwritten, and PriorityName itself is excluded from the member mappings above.
                this.UpdateAuditJobModelAfterMap(ref auditJobModel, qxAudit);
            });

        // Related entities, child collections, signatures, job form links and the SysStartTime and
        // SysEndTime fields are all marked with Ignore, so mapping a model back only copies the
        // remaining members that match by name. Because JobFormID and QxJobForm are among them,
        // the audit's link to a job form is not changed by this map.
        this.CreateMap<AuditJobModel, QxAudit>()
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
            .Ignore(dest => dest.WebUser);
    }

    /// <summary>
    /// Called from the AfterMap step of the forward map with the freshly mapped model, and reads
    /// the priority from the same QxJobForm.Job chain that the member mappings use.
    /// </summary>
    private void UpdateAuditJobModelAfterMap(ref AuditJobModel auditJobModel, QxAudit audit)
    {
        // When the audit has no job form, no job or no priority, the method leaves PriorityName as
        // it was.
        if (audit.QxJobForm?.Job?.Priority is not null)
        {
            // Compares the stored integer against each JobPriority member cast to int; for
            // example, a job whose Priority equals (int)JobPriority.Medium gets the name "Medium".
            switch (audit.QxJobForm?.Job?.Priority)
            {
                // A priority value that matches none of the four cases leaves PriorityName
                // untouched, because the switch has no default branch.
                case (int)JobPriority.Low:
                    auditJobModel.PriorityName = "Low";
                    break;
                case (int)JobPriority.Medium:
                    auditJobModel.PriorityName = "Medium";
                    break;
                case (int)JobPriority.High:
                    auditJobModel.PriorityName = "High";
                    break;
                // Urgent is the last case checked; each case writes a fixed English name, not the
                // enum member's ToString result.
                case (int)JobPriority.Urgent:
                    auditJobModel.PriorityName = "Urgent";
                    break;
            }
        }
    }
}
