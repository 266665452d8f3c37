/*
 * Sets out a Guid-keyed create, read, update and delete repository for PDA user password policies.
 * It adds lookups for the first policy and the enforced one.
 */
using core.repositories.Interfaces;
using mellevan.shared.repositories.models;

namespace mellevan.web.shared.repository.Repositories.Interfaces
{
    public interface IPdaUserPasswordPolicyRepository : IRepositoryCreateReadUpdateDelete<PDAUserPasswordPolicy, Guid>
    {
        #region Extended
        Task<PDAUserPasswordPolicy> GetFirstPdaUserPasswordPolicyAsync();
        Task<PDAUserPasswordPolicy> GetEnforcedPdaUserPasswordPolicyAsync();
        #endregion
    }
}
