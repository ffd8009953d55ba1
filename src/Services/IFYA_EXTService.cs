/*
 * Declares an asynchronous contract with five groups of identical operations, one group per entity
 * type from Quamenia.BusinessEntites, each offering list, get-by-id, create, update and delete.
 * Reads hand back header objects, while writes take request objects and report only a bool, so a
 * caller learns no more than that flag from the signature.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    public interface IFYA_EXTService
    {
        #region FYA_EXT01
        /// <summary>
        /// The two Get methods in each group are overloads told apart only by the int Id parameter;
        /// this parameterless form takes no filter or paging arguments.
        /// </summary>
        Task<IEnumerable<FYA_EXT01Header>> GetFYA_EXT01();
        Task<FYA_EXT01Header> GetFYA_EXT01(int Id);
        Task<bool> CreateFYA_EXT01(CreateFYA_EXT01Req Req);
        /// <summary>
        /// Update has no separate Id parameter, so whatever identifies the record must travel
        /// inside the request object.
        /// </summary>
        Task<bool> UpdateFYA_EXT01(UpdateFYA_EXT01Req Req);
        Task<bool> DeleteFYA_EXT01(int Id);
        #endregion

        #region FYA_EXT02
        Task<IEnumerable<FYA_EXT02Header>> GetFYA_EXT02();
        Task<FYA_EXT02Header> GetFYA_EXT02(int Id);
        Task<bool> CreateFYA_EXT02(CreateFYA_EXT02Req Req);
        Task<bool> UpdateFYA_EXT02(UpdateFYA_EXT02Req Req);
        Task<bool> DeleteFYA_EXT02(int Id);
        #endregion

        #region FYA_EXT03
        Task<IEnumerable<FYA_EXT03Header>> GetFYA_EXT03();
        Task<FYA_EXT03Header> GetFYA_EXT03(int Id);
        Task<bool> CreateFYA_EXT03(CreateFYA_EXT03Req Req);
        Task<bool> UpdateFYA_EXT03(UpdateFYA_EXT03Req Req);
        Task<bool> DeleteFYA_EXT03(int Id);
        #endregion

        #region FYA_EXT04
        Task<IEnumerable<FYA_EXT04Header>> GetFYA_EXT04();
        Task<FYA_EXT04Header> GetFYA_EXT04(int Id);
        Task<bool> CreateFYA_EXT04(CreateFYA_EXT04Req Req);
        Task<bool> UpdateFYA_EXT04(UpdateFYA_EXT04Req Req);
        Task<bool> DeleteFYA_EXT04(int Id);
        #endregion

        #region FYA_EXT05
        Task<IEnumerable<FYA_EXT05Header>> GetFYA_EXT05();
        Task<FYA_EXT05Header> GetFYA_EXT05(int Id);
        Task<bool> CreateFYA_EXT05(CreateFYA_EXT05Req Req);
        Task<bool> UpdateFYA_EXT05(UpdateFYA_EXT05Req Req);
        Task<bool> DeleteFYA_EXT05(int Id);
        #endregion
    }
}
