/*
 * Declares five groups of asynchronous list, get-by-id, create, update and delete operations for
 * the IS01 to IS05 entity types. Each group is self-contained, with its own header and request
 * types.
 */
using Quamenia.BusinessEntites;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    public interface IISService
    {
        #region IS01
        Task<IEnumerable<IS01Header>> GetIS01();
        /// <summary>
        /// Overloads GetIS01 by the int Id parameter; the parameterless form takes no filter.
        /// </summary>
        Task<IS01Header> GetIS01(int Id);
        Task<bool> CreateIS01(CreateIS01Req Req);
        Task<bool> UpdateIS01(UpdateIS01Req Req);
        Task<bool> DeleteIS01(int Id);
        #endregion

        #region IS02
        Task<IEnumerable<IS02Header>> GetIS02();
        Task<IS02Header> GetIS02(int Id);
        Task<bool> CreateIS02(CreateIS02Req Req);
        Task<bool> UpdateIS02(UpdateIS02Req Req);
        Task<bool> DeleteIS02(int Id);
        #endregion

        #region IS03
        Task<IEnumerable<IS03Header>> GetIS03();
        Task<IS03Header> GetIS03(int Id);
        Task<bool> CreateIS03(CreateIS03Req Req);
        Task<bool> UpdateIS03(UpdateIS03Req Req);
        Task<bool> DeleteIS03(int Id);
        #endregion

        #region IS04
        Task<IEnumerable<IS04Header>> GetIS04();
        Task<IS04Header> GetIS04(int Id);
        Task<bool> CreateIS04(CreateIS04Req Req);
        Task<bool> UpdateIS04(UpdateIS04Req Req);
        Task<bool> DeleteIS04(int Id);
        #endregion

        #region IS05
        /// <summary>
        /// This group's members and types are spelled Is05 rather than IS05, so callers and
        /// implementations must use that casing, since C# names are case-sensitive.
        /// </summary>
        Task<IEnumerable<Is05Header>> GetIs05();
        Task<Is05Header> GetIs05(int Id);
        Task<bool> CreateIs05(CreateIs05Req Req);
        Task<bool> UpdateIs05(UpdateIs05Req Req);
        Task<bool> DeleteIs05(int Id);
        #endregion
    }
}
