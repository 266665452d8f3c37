/*
 * Registers a two-way mapping between the repository follow-up action entity, aliased as AM, and
 * the web FollowUpActionModel. Both directions pair each identifier and the creation date across
 * two naming schemes. The entity uses forms such as ID, FUA and PreviousFUAID, and the model
 * spells them out as Id and FollowUpAction. The reverse direction also passes the entity's
 * related-object and collection members, such as Customer, Job and FUAJournals, to Ignore. Both
 * maps are set up in the constructor, so they exist as soon as an instance of the profile is
 * built.
 */
using mellevan.web.shared.models.Jobs;
using AM = mellevan.shared.repositories.models.FollowUpAction;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    /// <summary>
    /// The profile has no fields; all of its work is done by the map registrations in its
    /// constructor.
    /// </summary>
    public class FollowUpActionModelProfile : ModelProfileBase
    {
        /// <summary>
        /// The base constructor runs first, and then the two maps are registered in turn, entity to
        /// model and then model to entity.
        /// </summary>
        public FollowUpActionModelProfile() : base()
        {
            // Entity to model: each ForMember names a model member and takes its value from the
            // entity member with the same meaning. For example, an entity with FUAPriorityID 3 and
            // PreviousFUAID 10 yields a model with FollowUpActionPriorityId 3 and
            // PreviousFollowUpActionId 10. CreateDate feeds CreationDate, and CreateWebuserID,
            // with its lower-case u, feeds CreateWebUserId. This direction has no Ignore calls.
            CreateMap<AM, FollowUpActionModel>()
                .ForMember(dest => dest.AssignedPdaUserId, opt => opt.MapFrom(src => src.AssignedPDAUserID))
                .ForMember(dest => dest.AssignedWebUserId, opt => opt.MapFrom(src => src.AssignedWebUserID))
                .ForMember(dest => dest.AuditId, opt => opt.MapFrom(src => src.AuditID))
                .ForMember(dest => dest.AuditQuestionId, opt => opt.MapFrom(src => src.AuditQuestionID))
                .ForMember(dest => dest.CancelWebUserId, opt => opt.MapFrom(src => src.CancelWebUserID))
                .ForMember(dest => dest.CompleteWebUserId, opt => opt.MapFrom(src => src.CompleteWebUserID))
                .ForMember(dest => dest.CreationDate, opt => opt.MapFrom(src => src.CreateDate))
                .ForMember(dest => dest.CreateWebUserId, opt => opt.MapFrom(src => src.CreateWebuserID))
                .ForMember(dest => dest.CustomerId, opt => opt.MapFrom(src => src.CustomerID))
                .ForMember(dest => dest.FollowUpActionId, opt => opt.MapFrom(src => src.FollowUpActionID))
                .ForMember(dest => dest.FormBoundaryId, opt => opt.MapFrom(src => src.FormBoundaryID))
                .ForMember(dest => dest.FollowUpActionCurrentStateId, opt => opt.MapFrom(src => src.FUACurrentStateID))
                .ForMember(dest => dest.FollowUpActionPriorityId, opt => opt.MapFrom(src => src.FUAPriorityID))
                .ForMember(dest => dest.FollowUpActionTypeId, opt => opt.MapFrom(src => src.FUATypeID))
                .ForMember(dest => dest.JobId, opt => opt.MapFrom(src => src.JobID))
                .ForMember(dest => dest.LocationId, opt => opt.MapFrom(src => src.LocationID))
                .ForMember(dest => dest.PreviousFollowUpActionId, opt => opt.MapFrom(src => src.PreviousFUAID))
                .ForMember(dest => dest.RectifyJobId, opt => opt.MapFrom(src => src.RectifyJobID))
                .ForMember(dest => dest.SiteId, opt => opt.MapFrom(src => src.SiteID))
                .ForMember(dest => dest.StartWebUserId, opt => opt.MapFrom(src => src.StartWebUserID))
                .ForMember(dest => dest.SubLocationId, opt => opt.MapFrom(src => src.SubLocationID))
            ;

            // Model to entity: each ForMember is the inverse of one pairing above, so the values
            // in these identifier members and the date come back unchanged when a model built from
            // an entity is mapped back. Each Ignore call is placed next to the ID it sits beside,
            // for example Customer next to CustomerID and FKJob next to RectifyJobID. The ignored
            // members are given no source here, and they include the collections FollowUpActions,
            // FUAJournals, FUAStates, EntityDocStores and the two ReferentialDataLink lists.
            CreateMap<FollowUpActionModel, AM>()
                    .Ignore(dest => dest.PDAUser)
                    .ForMember(dest => dest.AssignedPDAUserID, opt => opt.MapFrom(src => src.AssignedPdaUserId))
                    .Ignore(dest => dest.WebUser)
                    .ForMember(dest => dest.AssignedWebUserID, opt => opt.MapFrom(src => src.AssignedWebUserId))
                    .Ignore(dest => dest.QxAudit)
                    .ForMember(dest => dest.AuditID, opt => opt.MapFrom(src => src.AuditId))
                    .Ignore(dest => dest.QxAuditQuestion)
                    .ForMember(dest => dest.AuditQuestionID, opt => opt.MapFrom(src => src.AuditQuestionId))
                    .Ignore(dest => dest.FKWebUser)
                    .ForMember(dest => dest.CancelWebUserID, opt => opt.MapFrom(src => src.CancelWebUserId))
                    .Ignore(dest => dest.FKWebUser1)
                    .ForMember(dest => dest.CompleteWebUserID, opt => opt.MapFrom(src => src.CompleteWebUserId))
                    .ForMember(dest => dest.CreateDate, opt => opt.MapFrom(src => src.CreationDate))
                    .Ignore(dest => dest.FKPDAUser)
                    .Ignore(dest => dest.FKWebUser2)
                    .ForMember(dest => dest.CreateWebuserID, opt => opt.MapFrom(src => src.CreateWebUserId))
                    .Ignore(dest => dest.Customer)
                    .ForMember(dest => dest.CustomerID, opt => opt.MapFrom(src => src.CustomerId))
                    .Ignore(dest => dest.EntityDocStores)
                    .Ignore(dest => dest.FollowUpActions)
                    .ForMember(dest => dest.FollowUpActionID, opt => opt.MapFrom(src => src.FollowUpActionId))
                    .Ignore(dest => dest.QxFormBoundary)
                    .ForMember(dest => dest.FormBoundaryID, opt => opt.MapFrom(src => src.FormBoundaryId))
                    .Ignore(dest => dest.FUAState)
                    .ForMember(dest => dest.FUACurrentStateID, opt => opt.MapFrom(src => src.FollowUpActionCurrentStateId))
                    .Ignore(dest => dest.FUAJournals)
                    .Ignore(dest => dest.FUAPriority)
                    .ForMember(dest => dest.FUAPriorityID, opt => opt.MapFrom(src => src.FollowUpActionPriorityId))
                    .Ignore(dest => dest.FUAStates)
                    .Ignore(dest => dest.FUAType)
                    .ForMember(dest => dest.FUATypeID, opt => opt.MapFrom(src => src.FollowUpActionTypeId))
                    .Ignore(dest => dest.Job)
                    .ForMember(dest => dest.JobID, opt => opt.MapFrom(src => src.JobId))
                    .Ignore(dest => dest.Location)
                    .ForMember(dest => dest.LocationID, opt => opt.MapFrom(src => src.LocationId))
                    .Ignore(dest => dest.FollowUpAction_FK)
                    .ForMember(dest => dest.PreviousFUAID, opt => opt.MapFrom(src => src.PreviousFollowUpActionId))
                    .Ignore(dest => dest.FKJob)
                    .ForMember(dest => dest.RectifyJobID, opt => opt.MapFrom(src => src.RectifyJobId))
                    .Ignore(dest => dest.ReferentialDataLinkChilds)
                    .Ignore(dest => dest.ReferentialDataLinkParents)
                    .Ignore(dest => dest.Site)
                    .ForMember(dest => dest.SiteID, opt => opt.MapFrom(src => src.SiteId))
                    .Ignore(dest => dest.FKWebUser3)
                    .ForMember(dest => dest.StartWebUserID, opt => opt.MapFrom(src => src.StartWebUserId))
                    .Ignore(dest => dest.SubLocation)
                    .ForMember(dest => dest.SubLocationID, opt => opt.MapFrom(src => src.SubLocationId))
                    ;
        }
    }
}
