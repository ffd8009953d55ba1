/*
 * Declares four groups of asynchronous list, get-by-id, create, update and delete operations for
 * the FYA_INT01 to FYA_INT04 entity types. Each group follows the same signature pattern with its
 * own header and request types.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    public interface IFYA_INTService
    {
        #region FYA_INT01
        Task<IEnumerable<FYA_INT01Header>> GetFYA_INT01();
        /// <summary>
        /// Returns a single header by integer Id; what comes back when no record has that Id is
        /// left to the implementing class.
        /// </summary>
        Task<FYA_INT01Header> GetFYA_INT01(int Id);
        Task<bool> CreateFYA_INT01(CreateFYA_INT01Req Req);
        Task<bool> UpdateFYA_INT01(UpdateFYA_INT01Req Req);
        /// <summary>
        /// Delete needs only the Id, unlike create and update, which take full request objects.
        /// </summary>
        Task<bool> DeleteFYA_INT01(int Id);
        #endregion

        #region FYA_INT02
        Task<IEnumerable<FYA_INT02Header>> GetFYA_INT02();
        Task<FYA_INT02Header> GetFYA_INT02(int Id);
        Task<bool> CreateFYA_INT02(CreateFYA_INT02Req Req);
        Task<bool> UpdateFYA_INT02(UpdateFYA_INT02Req Req);
        Task<bool> DeleteFYA_INT02(int Id);
        #endregion

        #region FYA_INT03
        Task<IEnumerable<FYA_INT03Header>> GetFYA_INT03();
        Task<FYA_INT03Header> GetFYA_INT03(int Id);
        Task<bool> CreateFYA_INT03(CreateFYA_INT03Req Req);
        Task<bool> UpdateFYA_INT03(UpdateFYA_INT03Req Req);
        Task<bool> DeleteFYA_INT03(int Id);
        #endregion

        #region FYA_INT04
        Task<IEnumerable<FYA_INT04Header>> GetFYA_INT04();
        Task<FYA_INT04Header> GetFYA_INT04(int Id);
        Task<bool> CreateFYA_INT04(CreateFYA_INT04Req Req);
        Task<bool> UpdateFYA_INT04(UpdateFYA_INT04Req Req);
        Task<bool> DeleteFYA_INT04(int Id);
        #endregion
    }
}
