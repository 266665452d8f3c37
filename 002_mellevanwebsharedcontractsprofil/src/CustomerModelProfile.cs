#region << Using Statements >>

// Standard

// Common

// Web specific
using core.extensions.Mapping;
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

#endregion

namespace mellevan.web.shared.contracts.profiles;

    /// <summary>
    /// Defines the mappings in both directions between the repository Customer entity and the web
    /// CustomerModel, with ID properties renamed from the entity's "ID" suffix to the model's "Id"
    /// suffix.
    /// </summary>
    public class CustomerModelProfile : ModelProfileBase
    {
        public CustomerModelProfile()
        {
            // Entity to model copies each foreign key ID and flattens one display value from each
            // related entity; every related lookup is guarded so a missing relation yields null
            // instead of a dereference, e.g. a customer with DepotID 5 but no loaded AxDepot gets
            // DepotId 5 and DepotName null.
            CreateMap<Customer, CustomerModel>()
                .ForMember(dest => dest.CustomerId, opt => opt.MapFrom(src => src.CustomerID))
                .ForMember(dest => dest.DepotId, opt => opt.MapFrom(src => src.DepotID))
                .ForMember(dest => dest.DepotName, opt => opt.MapFrom(src => src.AxDepot != null ? src.AxDepot.DepotName : null))
                .ForMember(dest => dest.MediaId, opt => opt.MapFrom(src => src.MediaID))
                .ForMember(dest => dest.MediaDescription, opt => opt.MapFrom(src => src.Media != null ? src.Media.Description : null))
                .ForMember(dest => dest.CustomerStatusId, opt => opt.MapFrom(src => src.CustomerStatusID))
                .ForMember(dest => dest.CustomerStatusName, opt => opt.MapFrom(src => src.CustomerStatus != null ? src.CustomerStatus.StatusName : null))
                .ForMember(dest => dest.CountryId, opt => opt.MapFrom(src => src.CountryID))
                .ForMember(dest => dest.CountryCode, opt => opt.MapFrom(src => src.Country != null ? src.Country.CountryCode : null));

            // Model to entity maps back only the renamed key IDs; the flattened names are not read
            // back. The navigation collections, related entities and fields the model does not
            // supply (PaymentTermID, Username, Password, logo and footer fields) are passed to
            // Ignore rather than mapped. A new entity member without a model counterpart likely
            // needs its own Ignore here.
            CreateMap<CustomerModel, Customer>()
                .ForMember(dest => dest.CustomerID, opt => opt.MapFrom(src => src.CustomerId))
                .ForMember(dest => dest.DepotID, opt => opt.MapFrom(src => src.DepotId))
                .ForMember(dest => dest.MediaID, opt => opt.MapFrom(src => src.MediaId))
                .ForMember(dest => dest.CustomerStatusID, opt => opt.MapFrom(src => src.CustomerStatusId))
                .ForMember(dest => dest.CountryID, opt => opt.MapFrom(src => src.CountryId))
                .Ignore(dest => dest.Contracts)
                .Ignore(dest => dest.Invoices)
                .Ignore(dest => dest.Patrols)
                .Ignore(dest => dest.Quotes)
                .Ignore(dest => dest.Sites)
                .Ignore(dest => dest.AxDepot)
                .Ignore(dest => dest.Country)
                .Ignore(dest => dest.Media)
                .Ignore(dest => dest.CustomerLogo)
                .Ignore(dest => dest.CustomerStatus)
                .Ignore(dest => dest.HubButtons)
                .Ignore(dest => dest.PaymentTerm)
                .Ignore(dest => dest.QxAudits)
                .Ignore(dest => dest.QxForms)
                .Ignore(dest => dest.VendorProducts)
                .Ignore(dest => dest.ClientPortalUsers)
                .Ignore(dest => dest.CustomerMetaData)
                .Ignore(dest => dest.EmbeddableContentLinks)
                .Ignore(dest => dest.EntityDocStores)
                .Ignore(dest => dest.FollowUpActions)
                .Ignore(dest => dest.AxAdHocAssets)
                .Ignore(dest => dest.CRMContacts)
                .Ignore(dest => dest.TAClockEntries)
                .Ignore(dest => dest.TAShiftPlans)
                .Ignore(dest => dest.PaymentTermID)
                .Ignore(dest => dest.CustomerReportLogoBlobURI)
                .Ignore(dest => dest.Username)
                .Ignore(dest => dest.Password)
                .Ignore(dest => dest.CustomerPricesheets)
                .Ignore(dest => dest.ProductHistoryCalculations)
                .Ignore(dest => dest.ReportFooterHTML)
                .Ignore(dest => dest.IoTAlerts);
        }
    }
