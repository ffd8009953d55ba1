/*
 * Declares an asynchronous contract over six numbered record sets, TH01 to TH06, each with the
 * same five members: a full list, a single record by integer Id, and create, update and delete
 * calls that yield a Boolean task. A class implementing it must supply every member, so adding a
 * set means adding all five signatures plus its header and request types from
 * Quamenia.BusinessEntites.
 */
using Quamenia.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quamenia.Services
{
    public interface ITHService
    {
        Task<IEnumerable<TH01Header>> GetTH01();
        /// <summary>
        /// The list method is overloaded by name; callers get the single-record form by passing the
        /// Id.
        /// </summary>
        Task<TH01Header> GetTH01(int Id);
        Task<Boolean> CreateTH01(CreateTH01Req Req);
        Task<Boolean> UpdateTH01(UpdateTH01Req Req);
        Task<Boolean> DeleteTH01(int Id);

        Task<IEnumerable<TH02Header>> GetTH02();
        Task<TH02Header> GetTH02(int Id);
        Task<Boolean> CreateTH02(CreateTH02Req Req);
        Task<Boolean> UpdateTH02(UpdateTH02Req Req);
        Task<Boolean> DeleteTH02(int Id);

        Task<IEnumerable<TH03Header>> GetTH03();
        Task<TH03Header> GetTH03(int Id);
        Task<Boolean> CreateTH03(CreateTH03Req Req);
        Task<Boolean> UpdateTH03(UpdateTH03Req Req);
        Task<Boolean> DeleteTH03(int Id);

        Task<IEnumerable<TH04Header>> GetTH04();
        Task<TH04Header> GetTH04(int Id);
        Task<Boolean> CreateTH04(CreateTH04Req Req);
        Task<Boolean> UpdateTH04(UpdateTH04Req Req);
        Task<Boolean> DeleteTH04(int Id);

        Task<IEnumerable<TH05Header>> GetTH05();
        Task<TH05Header> GetTH05(int Id);
        Task<Boolean> CreateTH05(CreateTH05Req Req);
        Task<Boolean> UpdateTH05(UpdateTH05Req Req);
        Task<Boolean> DeleteTH05(int Id);

        Task<IEnumerable<TH06Header>> GetTH06();
        Task<TH06Header> GetTH06(int Id);
        Task<Boolean> CreateTH06(CreateTH06Req Req);
        Task<Boolean> UpdateTH06(UpdateTH06Req Req);
        Task<Boolean> DeleteTH06(int Id);
    }
}
