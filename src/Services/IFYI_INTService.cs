/*
 * Declares two groups of asynchronous list, get-by-id, create, update and delete operations for
 * the FYI_INT01 and FYI_INT02 entity types.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    public interface IFYI_INTService
    {
        #region FYI_INT01
        Task<IEnumerable<FYI_INT01Header>> GetFYI_INT01();
        Task<FYI_INT01Header> GetFYI_INT01(int Id);
        /// <summary>
        /// Create returns a bool rather than the new record, so the signature gives a caller no Id
        /// for the created entry.
        /// </summary>
        Task<bool> CreateFYI_INT01(CreateFYI_INT01Req Req);
        Task<bool> UpdateFYI_INT01(UpdateFYI_INT01Req Req);
        Task<bool> DeleteFYI_INT01(int Id);
        #endregion

        #region FYI_INT02
        Task<IEnumerable<FYI_INT02Header>> GetFYI_INT02();
        Task<FYI_INT02Header> GetFYI_INT02(int Id);
        Task<bool> CreateFYI_INT02(CreateFYI_INT02Req Req);
        Task<bool> UpdateFYI_INT02(UpdateFYI_INT02Req Req);
        Task<bool> DeleteFYI_INT02(int Id);
        #endregion
    }
}
