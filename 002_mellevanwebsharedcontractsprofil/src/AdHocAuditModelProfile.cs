/*
 * Sets up AutoMapper maps in both directions between the QxAudit entity and AdHocAuditModel.
 * Reading an audit flattens its related customer, site, location, sub-location, engineer and form
 * into plain fields on the model. Writing back turns off, through the Ignore extension, the
 * entity's navigation properties, child collections and several system or workflow fields.
 */
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.QxAudits;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles;

public class AdHocAuditModelProfile : ModelProfileBase
{
    public AdHocAuditModelProfile()
    {
        // Each field is guarded by a null check on its navigation property, so a missing relation
        // yields null instead of throwing. For example, an audit with Site null and Customer set
        // gets null SiteName, SiteCode and SiteEnabled but a filled CustomerName. The bool? casts
        // on Location and SubLocation make both branches of the conditional nullable, so null is a
        // valid result. Form receives the whole QxForm object, which needs a configured map
        // between those two types.
        CreateMap<QxAudit, AdHocAuditModel>()
            .ForMember(dest => dest.FormDescription, opt => opt.MapFrom(src => src.QxForm != null ? src.QxForm.Description : null))
            .ForMember(dest => dest.EngineerName,    opt => opt.MapFrom(src => src.PDAUser != null ? src.PDAUser.EngineerName : null))
            .ForMember(dest => dest.CustomerName,  opt => opt.MapFrom(src => src.Customer != null ? src.Customer.CustomerName : null))
            .ForMember(dest => dest.CustomerEnabled, opt => opt.MapFrom(src => src.Customer != null ? src.Customer.Enabled : null))
            .ForMember(dest => dest.SiteName, opt => opt.MapFrom(src => src.Site != null ? src.Site.SiteName : null))
            .ForMember(dest => dest.SiteCode, opt => opt.MapFrom(src => src.Site != null ? src.Site.Code : null))
            .ForMember(dest => dest.SiteEnabled, opt => opt.MapFrom(src => src.Site != null ? src.Site.Enabled : null))
            .ForMember(dest => dest.LocationDescription, opt => opt.MapFrom(src => src.Location != null ? src.Location.Description : null))
            .ForMember(dest => dest.LocationEnabled, opt => opt.MapFrom(src => src.Location != null ? (bool?)src.Location.Enabled : null))
            .ForMember(dest => dest.SubLocationDescription, opt => opt.MapFrom(src => src.SubLocation != null ? src.SubLocation.Description : null))
            .ForMember(dest => dest.SubLocationEnabled, opt => opt.MapFrom(src => src.SubLocation != null ? (bool?)src.SubLocation.Enabled : null))
            .ForMember(dest => dest.Form, opt => opt.MapFrom(src => src.QxForm))
            ;

        // This reverse map is the only place that lists these QxAudit members, so a new navigation
        // or system property added to the entity must be added here too if it is to be handled the
        // same way.
        CreateMap<AdHocAuditModel, QxAudit>()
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
}
