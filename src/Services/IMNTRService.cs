/*
 * Declares three groups of asynchronous list, get-by-id, create, update and delete operations for
 * the MNTR01 to MNTR03 entity types. Reads return header objects, and writes take request objects.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    public interface IMNTRService
    {
        #region MNTR01
        Task<IEnumerable<MNTR01Header>> GetMNTR01();
        Task<MNTR01Header> GetMNTR01(int Id);
        /// <summary>
        /// Create and update each take their own request type, so a create request cannot be passed
        /// to update.
        /// </summary>
        Task<bool> CreateMNTR01(CreateMNTR01Req Req);
        Task<bool> UpdateMNTR01(UpdateMNTR01Req Req);
        Task<bool> DeleteMNTR01(int Id);
        #endregion

        #region MNTR02
        Task<IEnumerable<MNTR02Header>> GetMNTR02();
        Task<MNTR02Header> GetMNTR02(int Id);
        Task<bool> CreateMNTR02(CreateMNTR02Req Req);
        Task<bool> UpdateMNTR02(UpdateMNTR02Req Req);
        Task<bool> DeleteMNTR02(int Id);
        #endregion

        #region MNTR03
        Task<IEnumerable<MNTR03Header>> GetMNTR03();
        Task<MNTR03Header> GetMNTR03(int Id);
        Task<bool> CreateMNTR03(CreateMNTR03Req Req);
        Task<bool> UpdateMNTR03(UpdateMNTR03Req Req);
        Task<bool> DeleteMNTR03(int Id);
        #endregion
    }
}
