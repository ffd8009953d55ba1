/*
 * Declares two groups of asynchronous list, get-by-id, create, update and delete operations for
 * the FYI_EXT01 and FYI_EXT02 entity types.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    public interface IFYI_EXTService
    {
        #region FYI_EXT01
        Task<IEnumerable<FYI_EXT01Header>> GetFYI_EXT01();
        Task<FYI_EXT01Header> GetFYI_EXT01(int Id);
        Task<bool> CreateFYI_EXT01(CreateFYI_EXT01Req Req);
        /// <summary>
        /// The returned bool is the only result of an update; no updated header is handed back.
        /// </summary>
        Task<bool> UpdateFYI_EXT01(UpdateFYI_EXT01Req Req);
        Task<bool> DeleteFYI_EXT01(int Id);
        #endregion

        #region FYI_EXT02
        Task<IEnumerable<FYI_EXT02Header>> GetFYI_EXT02();
        Task<FYI_EXT02Header> GetFYI_EXT02(int Id);
        Task<bool> CreateFYI_EXT02(CreateFYI_EXT02Req Req);
        Task<bool> UpdateFYI_EXT02(UpdateFYI_EXT02Req Req);
        Task<bool> DeleteFYI_EXT02(int Id);
        #endregion
    }
}
