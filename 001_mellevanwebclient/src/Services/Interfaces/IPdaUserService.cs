/*
 * Empty service contract: implementing it requires no members at all.
 */
namespace mellevan.web.client.Services.Interfaces;

public interface IPdaUserService
{
}
