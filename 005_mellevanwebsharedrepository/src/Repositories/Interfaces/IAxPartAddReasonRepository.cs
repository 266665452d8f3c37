/*
 * Has no members; implementing it takes nothing beyond listing it.
 */
namespace mellevan.web.shared.repository.Repositories.Interfaces;

public interface IAxPartAddReasonRepository
{
}
