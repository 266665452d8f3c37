/*
 * Defines a two-way AutoMapper mapping between the QxAudit entity and the flat AuditAssetModel.
 * The forward map copies fields from related entities into flat model fields, guarding each
 * navigation against null. The reverse map copies only the model's own scalar values back,
 * excluding navigation properties, collections and several tracking and signature members.
 */
using System.Linq;
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.contracts.models;
using mellevan.web.shared.models.QxAudits;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class AuditAssetModelProfile : ModelProfileBase
{
    /// <summary>
    /// Both maps are set up once in the constructor, when the profile is loaded into a mapper
    /// configuration.
    /// </summary>
    public AuditAssetModelProfile()
    {
        // Each navigation may be absent or not loaded, so the conditionals give null instead of
        // throwing. The bool? casts give the Location and SubLocation conditionals a nullable
        // type, so a missing location maps to null rather than false. JobTaskAssetForm takes only
        // the first linked form, in the collection's enumeration order, or null when the
        // collection is empty. Form maps QxForm as a nested object, so a map from its type to
        // Form's type must be configured.
        CreateMap<QxAudit, AuditAssetModel>()
            .ForMember(dest => dest.FormDescription, opt =>
                opt.MapFrom(src => src.QxForm != null ? src.QxForm.Description : null))
            .ForMember(dest => dest.EngineerName, opt =>
                opt.MapFrom(src => src.PDAUser != null ? src.PDAUser.EngineerName : null))
            .ForMember(dest => dest.CustomerName, opt =>
                opt.MapFrom(src => src.Customer != null ? src.Customer.CustomerName : null))
            .ForMember(dest => dest.CustomerEnabled, opt =>
                opt.MapFrom(src => src.Customer != null ? src.Customer.Enabled : null))
            .ForMember(dest => dest.SiteName, opt =>
                opt.MapFrom(src => src.Site != null ? src.Site.SiteName : null))
            .ForMember(dest => dest.SiteCode, opt =>
                opt.MapFrom(src => src.Site != null ? src.Site.Code : null))
            .ForMember(dest => dest.SiteEnabled, opt =>
                opt.MapFrom(src => src.Site != null ? src.Site.Enabled : null))
            .ForMember(dest => dest.LocationDescription, opt =>
                opt.MapFrom(src => src.Location != null ? src.Location.Description : null))
            .ForMember(dest => dest.LocationEnabled, opt =>
                opt.MapFrom(src => src.Location != null ? (bool?)src.Location.Enabled : null))
            .ForMember(dest => dest.SubLocationDescription, opt =>
                opt.MapFrom(src => src.SubLocation != null ? src.SubLocation.Description : null))
            .ForMember(dest => dest.SubLocationEnabled, opt =>
                opt.MapFrom(src => src.SubLocation != null ? (bool?)src.SubLocation.Enabled : null))
            .ForMember(dest => dest.JobTaskAssetForm, opt =>
                opt.MapFrom(src => src.AxJobTaskAssetForms.FirstOrDefault()))
            .ForMember(dest => dest.Form, opt =>
                opt.MapFrom(src => src.QxForm));

        // Each member passed to Ignore is not set from the model. When mapping onto an existing
        // entity, its related entities, collections, signatures and system time columns therefore
        // keep their values. A new QxAudit member with no model counterpart may need adding here
        // if the configuration is validated.
        this.CreateMap<AuditAssetModel, QxAudit>()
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
}
