/*
 * Maps payments to payment models by matching member names, and maps them back while skipping
 * their related entities.
 */
using core.models.mapping.Profiles;
using mellevan.shared.repositories.models;
using mellevan.web.shared.models.Jobs;
using core.extensions.Mapping;

namespace mellevan.web.shared.contracts.profiles
{
    public class PaymentModelProfile : ModelProfileBase
    {
        public PaymentModelProfile()
            : base()
        {
            CreateMap<Payment, PaymentModel>();

            // QxAudit, Job and PaymentType are passed to Ignore, so a model cannot replace the
            // linked records.
            CreateMap<PaymentModel, Payment>()
                .Ignore(dest => dest.QxAudit)
                .Ignore(dest => dest.Job)
                .Ignore(dest => dest.PaymentType)
                ;

        }
    }
}
