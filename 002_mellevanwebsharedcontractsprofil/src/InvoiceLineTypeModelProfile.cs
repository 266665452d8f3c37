/*
 * Registers a one-way map from the InvoiceLineType entity to InvoiceLineTypeModel that relies
 * entirely on matching member names.
 */
using mellevan.web.shared.models.Jobs;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.contracts.profiles
{
    public class InvoiceLineTypeModelProfile : ModelProfileBase
    {
        public InvoiceLineTypeModelProfile()
        {
            CreateMap<InvoiceLineType, InvoiceLineTypeModel>();
        }
    }
}
