/*
 * Reads email templates as Guid-keyed files and returns a given template's file contents as a
 * string.
 */
using core.repositories.Interfaces;
using mellevan.web.shared.models.Email;

namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IEmailTemplateRepository :
    IRepositoryFileRead<EmailTemplateModel,Guid>
{
    Task<string> GetFileContentsAsStringAsync(EmailTemplateModel emailTemplateModel);
}
