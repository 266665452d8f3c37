/*
 * Declares AutoMapper maps in both directions between the WebUser entity and WebUserModel.
 * CreateMap is called unqualified, so it is inherited through ModelProfileBase, and both maps are
 * registered as the constructor runs. The entity-to-model map relies on AutoMapper matching
 * members by name. The reverse map chains a long list of entity members through the Ignore
 * extension so that they are excluded from what a model writes onto an entity.
 */
using mellevan.shared.repositories.models;
using AutoMapper;
using core.extensions.Mapping;
using mellevan.web.shared.models.Authentication;

namespace mellevan.web.shared.contracts.profiles
{
    public class WebUserModelProfile : ModelProfileBase
    {
        public WebUserModelProfile()
        {
            // The entity-to-model direction has no exclusions, so every model member whose name
            // matches an entity member is filled from it.
            CreateMap<WebUser, WebUserModel>();
            // The Ignore chain covers LanguagePackID, single references such as LanguagePack,
            // WebUserProfile and WebUserRole, plain collections such as Invoices and JobNotes, and
            // the FK-prefixed members, including numbered variants like FKQuotes through
            // FKQuotes3. Any entity member left off this chain is mapped by name like the rest.
            CreateMap<WebUserModel, WebUser>()
                .Ignore(_ => _.LanguagePackID)
                .Ignore(_ => _.AxAssetDefs)
                .Ignore(_ => _.AxAssets)
                .Ignore(_ => _.AxDepotWebusers)
                .Ignore(_ => _.ClientPortals)
                .Ignore(_ => _.ClientPortalUser)
                .Ignore(_ => _.ClientPortalUsers)
                .Ignore(_ => _.EmbeddableContentLinks)
                .Ignore(_ => _.FKClientPortals)
                .Ignore(_ => _.FKClientPortalUsers)
                .Ignore(_ => _.FKFollowUpActions)
                .Ignore(_ => _.FKFollowUpActions1)
                .Ignore(_ => _.FKFollowUpActions2)
                .Ignore(_ => _.FKFollowUpActions3)
                .Ignore(_ => _.FKFollowUpActions4)
                .Ignore(_ => _.FKInvoices)
                .Ignore(_ => _.FKJobNotes)
                .Ignore(_ => _.FKJobs)
                .Ignore(_ => _.FKQuotes)
                .Ignore(_ => _.FKQuotes1)
                .Ignore(_ => _.FKQuotes2)
                .Ignore(_ => _.FKQuotes3)
                .Ignore(_ => _.FKReferentialDataLinkChilds)
                .Ignore(_ => _.FKReferentialDataLinkParents)
                .Ignore(_ => _.FKRequestNotes)
                .Ignore(_ => _.FKRequests)
                .Ignore(_ => _.FKRequests1)
                .Ignore(_ => _.FKRequestTypes)
                .Ignore(_ => _.FKTAShiftUserHolidays)
                .Ignore(_ => _.FKTAShiftUserHolidays1)
                .Ignore(_ => _.FKWebUserRelationships)
                .Ignore(_ => _.FUAJournals)
                .Ignore(_ => _.FUAStateEvents)
                .Ignore(_ => _.Invoices)
                .Ignore(_ => _.JobEditAfterCompletionLogs)
                .Ignore(_ => _.JobNotes)
                .Ignore(_ => _.LanguagePack)
                .Ignore(_ => _.QxAuditEditJournals)
                .Ignore(_ => _.QxAuditQuestions)
                .Ignore(_ => _.QxAudits)
                .Ignore(_ => _.QxAuditSections)
                .Ignore(_ => _.ReferentialDataLinkChilds)
                .Ignore(_ => _.ReferentialDataLinkParents)
                .Ignore(_ => _.RequestNotes)
                .Ignore(_ => _.RequestTypes)
                .Ignore(_ => _.TAShiftUserHolidayJournals)
                .Ignore(_ => _.TAShiftUserHolidays)
                .Ignore(_ => _.WebUserDisplayUserGroups)
                .Ignore(_ => _.WebUserIdentityUserClaims)
                .Ignore(_ => _.WebUserIdentityUserLogins)
                .Ignore(_ => _.WebUserIdentityUserRoles)
                .Ignore(_ => _.WebUserPermission)
                .Ignore(_ => _.WebUserProfile)
                .Ignore(_ => _.WebUserRelationships)
                .Ignore(_ => _.WebUserRequestTypes)
                .Ignore(_ => _.WebUserRole);
        }
    }
}
