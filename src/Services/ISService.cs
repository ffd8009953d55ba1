/*
 * Provides create, read, update and delete operations for five record groups, each stored under
 * its own table key through the static JsonFunction helpers. All groups follow the same path.
 * Reads fetch the whole table, then filter or sort it in memory. Creates take LockTables, read the
 * table to work out the next ID as the current maximum plus one, and insert the new record.
 * Updates and deletes pass an ID-matching expression to JsonFunction. Each write runs inside a
 * TransactionScope whose ambient transaction flows across awaits, and any exception becomes a
 * false result.
 */
using Quamenia.BusinessEntites;
using Quamenia.Service;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Transactions;

namespace Quamenia.Services
{
    /// <summary>
    /// Declares no fields, so each call works only on the table data JsonFunction returns. Creates
    /// in all five groups call the same parameterless LockTables; no other member is shared between
    /// groups.
    /// </summary>
    public class ISService : IISService
    {
        #region WFS
        #region IS-01
        /// <summary>
        /// Returns every stored record sorted by ID in ascending order. Nothing here catches
        /// exceptions, so a failure while loading the table reaches the caller.
        /// </summary>
        public async Task<IEnumerable<IS01Header>> GetIS01()
        {
            // Unlike the create path, nothing here checks this result for null, and LINQ's OrderBy
            // throws ArgumentNullException on a null source.
            var ldata = await JsonFunction.GetCustomTableExt<IS01Header>("IS01Json");

            // OrderBy is deferred, so the sort runs when the caller enumerates the result, not
            // when this method returns.
            return ldata.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Looks up a single record by scanning the loaded table in memory.
        /// </summary>
        public async Task<IS01Header> GetIS01(int ID)
        {
            var ldata = await JsonFunction.GetCustomTableExt<IS01Header>("IS01Json");

            // FirstOrDefault returns null when no record has this ID. If two records ever shared
            // an ID, the one earlier in stored order would be returned.
            return ldata.Where(x => x.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Inserts a new record with a generated ID and returns the insert result. Returns false if
        /// anything throws.
        /// </summary>
        public async Task<bool> CreateIS01(CreateIS01Req Req)
        {
            // The transaction scope is opened before LockTables is awaited. The nested usings
            // dispose in reverse order, so the lock is released before the scope is disposed.
            // AsyncFlowOption.Enabled lets the ambient transaction follow the code across each
            // await; without it, the scope would not flow across the awaits.
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    // The read, the ID calculation and the insert all happen while LockTables is
                    // held. Two overlapping creates therefore cannot both see the same maximum and
                    // store the same ID.
                    var ldata = await JsonFunction.GetCustomTableExt<IS01Header>("IS01Json");
                    int lid = 1;

                    // An empty table, or a null from the read, leaves the first ID at 1.
                    if (ldata != null && ldata.Count > 0)
                    {
                        // The new ID is one above the largest existing ID, not one above the
                        // count. For stored IDs 1, 4 and 7, the new ID is 8. If the record with
                        // the highest ID is deleted, that ID is handed out again; after deleting
                        // 8, the next create gets 8 once more.
                        lid = ldata.Max(x => x.ID) + 1;
                    }

                    // Copies every request field onto the new header. Only ID comes from this
                    // method rather than from the request.
                    var ltemp = new IS01Header
                    {
                        ID = lid,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        IncidentInformation = Req.IncidentInformation,
                        IncidentTypeId = Req.IncidentTypeId,
                        IncidentDate = Req.IncidentDate,
                        IncidentTime = Req.IncidentTime,
                        IncidentHandled = Req.IncidentHandled,
                        HandlingTime = Req.HandlingTime,
                        CybersecurityIncidentCalculator = Req.CybersecurityIncidentCalculator,
                        ServiceProviderClassificationId = Req.ServiceProviderClassificationId,
                        ImpactedServiceId = Req.ImpactedServiceId,
                        SophisticationAttackId = Req.SophisticationAttackId,
                        ImpactTypeCompromiseId = Req.ImpactTypeCompromiseId,
                        ImpactTypeDataLeakageId = Req.ImpactTypeDataLeakageId,
                        ImpactTypeReputationId = Req.ImpactTypeReputationId,
                        ImpactTypeDisruptionId = Req.ImpactTypeDisruptionId,
                        ImpactTypeDestructionId = Req.ImpactTypeDestructionId,
                        ImpactAssetId = Req.ImpactAssetId,
                        PublishedExternallyId = Req.PublishedExternallyId,
                        RootCauseId = Req.RootCauseId,
                        AttackStatusId = Req.AttackStatusId,
                        TotalScore = Req.TotalScore,
                        ImpactIncidentId = Req.ImpactIncidentId,
                        ImpactTypeId = Req.ImpactTypeId,
                        EntitesInformed = Req.EntitesInformed,
                        IsDamagedSystem = Req.IsDamagedSystem,
                        DamagedSystem = Req.DamagedSystem,
                        ActionAlreadyTaken = Req.ActionAlreadyTaken,
                        Iocs = Req.Iocs
                    };
                    // The bool returned by the insert becomes this method's result unchanged.
                    var res = await JsonFunction.InsertCustomTableExt<IS01Header>("IS01Json", ltemp);
                    // Complete runs whenever the insert returns without throwing, even if it
                    // returned false. It is skipped only when an exception jumps to the catch, so
                    // disposing the scope then rolls back any resource enlisted in the ambient
                    // transaction.
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    // Swallows the exception. A caller cannot tell a thrown error from an insert
                    // that returned false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the stored record whose ID matches the request with a header built entirely
        /// from the request. No LockTables call wraps this, since no ID is computed from the table.
        /// </summary>
        public async Task<bool> UpdateIS01(UpdateIS01Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {

                    // The lambda captures Req, so the expression compares each stored record
                    // against Req.ID.
                    Expression<Func<IS01Header, bool>> predicate = x => x.ID == Req.ID;
                    // Builds a complete replacement rather than a patch. Every field is taken from
                    // the request, so a field the caller leaves unset is written as its default.
                    var ltemp = new IS01Header
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        UserName = Req.UserName,
                        EntityName = Req.EntityName,
                        Email = Req.Email,
                        IncidentInformation = Req.IncidentInformation,
                        IncidentTypeId = Req.IncidentTypeId,
                        IncidentDate = Req.IncidentDate,
                        IncidentTime = Req.IncidentTime,
                        IncidentHandled = Req.IncidentHandled,
                        HandlingTime = Req.HandlingTime,
                        CybersecurityIncidentCalculator = Req.CybersecurityIncidentCalculator,
                        ServiceProviderClassificationId = Req.ServiceProviderClassificationId,
                        ImpactedServiceId = Req.ImpactedServiceId,
                        SophisticationAttackId = Req.SophisticationAttackId,
                        ImpactTypeCompromiseId = Req.ImpactTypeCompromiseId,
                        ImpactTypeDataLeakageId = Req.ImpactTypeDataLeakageId,
                        ImpactTypeReputationId = Req.ImpactTypeReputationId,
                        ImpactTypeDisruptionId = Req.ImpactTypeDisruptionId,
                        ImpactTypeDestructionId = Req.ImpactTypeDestructionId,
                        ImpactAssetId = Req.ImpactAssetId,
                        PublishedExternallyId = Req.PublishedExternallyId,
                        RootCauseId = Req.RootCauseId,
                        AttackStatusId = Req.AttackStatusId,
                        TotalScore = Req.TotalScore,
                        ImpactIncidentId = Req.ImpactIncidentId,
                        ImpactTypeId = Req.ImpactTypeId,
                        EntitesInformed = Req.EntitesInformed,
                        IsDamagedSystem = Req.IsDamagedSystem,
                        DamagedSystem = Req.DamagedSystem,
                        ActionAlreadyTaken = Req.ActionAlreadyTaken,
                        Iocs = Req.Iocs
                    };
                    // The update result, including a false from JsonFunction, is returned as is.
                    var res = await JsonFunction.UpdateCustomTable<IS01Header>("IS01Json", predicate, ltemp);
                    // As in the create path, Complete is reached whenever UpdateCustomTable
                    // returns, whatever bool it returned.
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    // Any exception, including one from building the predicate or the header, ends
                    // here as false.
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes the record or records matched by ID through RemoveCustomTable. No lock is taken
        /// and no table read happens here.
        /// </summary>
        public async Task<bool> DeleteIS01(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    // Captures the ID parameter. The expression is handed to JsonFunction as an
                    // expression tree rather than run here.
                    Expression<Func<IS01Header, bool>> predicate = x => x.ID == ID;

                    // What happens when no record matches is decided inside RemoveCustomTable; its
                    // bool is passed straight back.
                    var res = await JsonFunction.RemoveCustomTable<IS01Header>("IS01Json", predicate);
                    // Reached only when the removal did not throw.
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        #endregion

        #region IS-02
        /// <summary>
        /// Same listing pattern as the first group, applied to the IS02Json table and sorted by ID.
        /// </summary>
        public async Task<IEnumerable<IS02Header>> GetIS02()
        {
            var ldata = await JsonFunction.GetCustomTableExt<IS02Header>("IS02Json");

            return ldata.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns null when no IS02Header has the given ID.
        /// </summary>
        public async Task<IS02Header> GetIS02(int ID)
        {
            var ldata = await JsonFunction.GetCustomTableExt<IS02Header>("IS02Json");

            return ldata.Where(x => x.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Generates the next ID under LockTables, then inserts a header holding only UserID and
        /// PeriodicUpdate from the request.
        /// </summary>
        public async Task<bool> CreateIS02(CreateIS02Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var ldata = await JsonFunction.GetCustomTableExt<IS02Header>("IS02Json");
                    int lid = 1;

                    // Same rule as the other groups: an empty or null table starts numbering at 1,
                    // otherwise the new ID is the maximum plus 1.
                    if (ldata != null && ldata.Count > 0)
                    {
                        lid = ldata.Max(x => x.ID) + 1;
                    }

                    // Only these three properties are set. Any other IS02Header property keeps its
                    // default.
                    var ltemp = new IS02Header
                    {
                        ID = lid,
                        UserID = Req.UserID,
                        PeriodicUpdate = Req.PeriodicUpdate
                    };

                    // The insert result is returned. An exception skips Complete and yields false
                    // instead.
                    var res = await JsonFunction.InsertCustomTableExt<IS02Header>("IS02Json", ltemp);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Overwrites the matching IS02 record with ID, UserID and PeriodicUpdate from the request.
        /// No lock is taken.
        /// </summary>
        public async Task<bool> UpdateIS02(UpdateIS02Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {

                    Expression<Func<IS02Header, bool>> predicate = x => x.ID == Req.ID;
                    // Because this is a fresh object, any IS02Header property not listed is stored
                    // at its default.
                    var ltemp = new IS02Header
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        PeriodicUpdate = Req.PeriodicUpdate
                    };

                    var res = await JsonFunction.UpdateCustomTable<IS02Header>("IS02Json", predicate, ltemp);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes IS02 records whose ID equals the argument and returns the removal result, or
        /// false on an exception.
        /// </summary>
        public async Task<bool> DeleteIS02(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<IS02Header, bool>> predicate = x => x.ID == ID;

                    var res = await JsonFunction.RemoveCustomTable<IS02Header>("IS02Json", predicate);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    
                    return false;
                }
            }
        }
        #endregion

        #region IS-03
        /// <summary>
        /// Lists all IS03 records in ascending ID order. A null table throws here rather than
        /// returning an empty list.
        /// </summary>
        public async Task<IEnumerable<IS03Header>> GetIS03()
        {
            var ldata = await JsonFunction.GetCustomTableExt<IS03Header>("IS03Json");

            return ldata.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns the first IS03 record with this ID, or null when none exists.
        /// </summary>
        public async Task<IS03Header> GetIS03(int ID)
        {
            var ldata = await JsonFunction.GetCustomTableExt<IS03Header>("IS03Json");

            return ldata.Where(x => x.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Generates the next IS03 ID under LockTables and inserts a header that carries only the
        /// ID and UserID.
        /// </summary>
        public async Task<bool> CreateIS03(CreateIS03Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var ldata = await JsonFunction.GetCustomTableExt<IS03Header>("IS03Json");
                    int lid = 1;

                    if (ldata != null && ldata.Count > 0)
                    {
                        lid = ldata.Max(x => x.ID) + 1;
                    }

                    // UserID is the only request value stored, so two creates for the same user
                    // produce two records that differ only in ID.
                    var ltemp = new IS03Header
                    {
                        ID = lid,
                        UserID = Req.UserID,
                    };

                    var res = await JsonFunction.InsertCustomTableExt<IS03Header>("IS03Json", ltemp);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the IS03 record with the request's ID. Only UserID can change, since it is the
        /// only copied field besides ID.
        /// </summary>
        public async Task<bool> UpdateIS03(UpdateIS03Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {

                    Expression<Func<IS03Header, bool>> predicate = x => x.ID == Req.ID;
                    var ltemp = new IS03Header
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                    };

                    var res = await JsonFunction.UpdateCustomTable<IS03Header>("IS03Json", predicate, ltemp);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes IS03 records by ID, using the same transaction and false-on-exception handling
        /// as the other deletes.
        /// </summary>
        public async Task<bool> DeleteIS03(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<IS03Header, bool>> predicate = x => x.ID == ID;

                    var res = await JsonFunction.RemoveCustomTable<IS03Header>("IS03Json", predicate);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {

                    return false;
                }
            }
        }
        #endregion

        #region IS-04
        /// <summary>
        /// Lists IS04 records sorted by ID.
        /// </summary>
        public async Task<IEnumerable<IS04Header>> GetIS04()
        {
            var ldata = await JsonFunction.GetCustomTableExt<IS04Header>("IS04Json");

            return ldata.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns null when no IS04 record has the requested ID.
        /// </summary>
        public async Task<IS04Header> GetIS04(int ID)
        {
            var ldata = await JsonFunction.GetCustomTableExt<IS04Header>("IS04Json");

            return ldata.Where(x => x.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Takes LockTables, derives the next IS04 ID from the current maximum, and inserts Email,
        /// FollowUpNotes and SLA along with UserID.
        /// </summary>
        public async Task<bool> CreateIS04(CreateIS04Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var ldata = await JsonFunction.GetCustomTableExt<IS04Header>("IS04Json");
                    int lid = 1;

                    if (ldata != null && ldata.Count > 0)
                    {
                        lid = ldata.Max(x => x.ID) + 1;
                    }

                    // The request's values are copied as given; nothing here checks or trims
                    // Email, FollowUpNotes or SLA.
                    var ltemp = new IS04Header
                    {
                        ID = lid,
                        UserID = Req.UserID,
                        Email = Req.Email,
                        FollowUpNotes = Req.FollowUpNotes,
                        SLA = Req.SLA
                    };

                    var res = await JsonFunction.InsertCustomTableExt<IS04Header>("IS04Json", ltemp);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes a full IS04 replacement for the record matching the request's ID, without taking
        /// LockTables.
        /// </summary>
        public async Task<bool> UpdateIS04(UpdateIS04Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {

                    Expression<Func<IS04Header, bool>> predicate = x => x.ID == Req.ID;
                    var ltemp = new IS04Header
                    {
                        ID = Req.ID,
                        UserID = Req.UserID,
                        Email = Req.Email,
                        FollowUpNotes = Req.FollowUpNotes,
                        SLA = Req.SLA
                    };

                    var res = await JsonFunction.UpdateCustomTable<IS04Header>("IS04Json", predicate, ltemp);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Deletes IS04 records matching the ID and returns RemoveCustomTable's result, or false on
        /// an exception.
        /// </summary>
        public async Task<bool> DeleteIS04(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<IS04Header, bool>> predicate = x => x.ID == ID;

                    var res = await JsonFunction.RemoveCustomTable<IS04Header>("IS04Json", predicate);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {

                    return false;
                }
            }
        }
        #endregion

        #region IS-05
        /// <summary>
        /// Lists records from the Is05Json table in ID order. Every method in this group uses that
        /// same key, so renaming it means changing all of them together.
        /// </summary>
        public async Task<IEnumerable<Is05Header>> GetIs05()
        {
            var ldata = await JsonFunction.GetCustomTableExt<Is05Header>("Is05Json");

            return ldata.OrderBy(x => x.ID);
        }

        /// <summary>
        /// Returns the first Is05Header whose ID matches, or null.
        /// </summary>
        public async Task<Is05Header> GetIs05(int ID)
        {
            var ldata = await JsonFunction.GetCustomTableExt<Is05Header>("Is05Json");

            return ldata.Where(x => x.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// Creates an Is05 record under LockTables with the next free ID. This group stores no
        /// UserID, so records are tied to nothing but their ID.
        /// </summary>
        public async Task<bool> CreateIs05(CreateIs05Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            using (await JsonFunction.LockTables())
            {
                try
                {
                    var ldata = await JsonFunction.GetCustomTableExt<Is05Header>("Is05Json");
                    int lid = 1;

                    if (ldata != null && ldata.Count > 0)
                    {
                        lid = ldata.Max(x => x.ID) + 1;
                    }

                    // Copies all fourteen request fields. The ID is the only value produced here.
                    var ltemp = new Is05Header
                    {
                        ID = lid,
                        NotifyNCA = Req.NotifyNCA,
                        NotifyDMO = Req.NotifyDMO,
                        NotifyTelecomCrisis = Req.NotifyTelecomCrisis,
                        SeverityLevelId = Req.SeverityLevelId,
                        IncidentResolved = Req.IncidentResolved,
                        InputToMedia = Req.InputToMedia,
                        TechnicalAssistanceNedded = Req.TechnicalAssistanceNedded,
                        IRTypeId = Req.IRTypeId,
                        Advice = Req.Advice,
                        ThirdPartyNomination = Req.ThirdPartyNomination,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };

                    // Returns the insert result. Complete below runs only if this call did not
                    // throw.
                    var res = await JsonFunction.InsertCustomTableExt<Is05Header>("Is05Json", ltemp);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Replaces the Is05 record with the request's ID with a header built from all fourteen
        /// request fields.
        /// </summary>
        public async Task<bool> UpdateIs05(UpdateIs05Req Req)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {

                    Expression<Func<Is05Header, bool>> predicate = x => x.ID == Req.ID;
                    // A full replacement, so a field the caller leaves unset overwrites the stored
                    // value with its default.
                    var ltemp = new Is05Header
                    {
                        ID = Req.ID,
                        NotifyNCA = Req.NotifyNCA,
                        NotifyDMO = Req.NotifyDMO,
                        NotifyTelecomCrisis = Req.NotifyTelecomCrisis,
                        SeverityLevelId = Req.SeverityLevelId,
                        IncidentResolved = Req.IncidentResolved,
                        InputToMedia = Req.InputToMedia,
                        TechnicalAssistanceNedded = Req.TechnicalAssistanceNedded,
                        IRTypeId = Req.IRTypeId,
                        Advice = Req.Advice,
                        ThirdPartyNomination = Req.ThirdPartyNomination,
                        AnalystNote = Req.AnalystNote,
                        TeamLeaderNote = Req.TeamLeaderNote,
                        ClosureReasonId = Req.ClosureReasonId,
                        ClosingNote = Req.ClosingNote
                    };

                    // The result from UpdateCustomTable becomes this method's return value, and
                    // Complete still runs after a false.
                    var res = await JsonFunction.UpdateCustomTable<Is05Header>("Is05Json", predicate, ltemp);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Removes Is05 records matching the ID. As in every other delete here, no lock is taken
        /// and exceptions turn into false.
        /// </summary>
        public async Task<bool> DeleteIs05(int ID)
        {
            using (var ts = new TransactionScope(TransactionScopeOption.Required, TransactionScopeAsyncFlowOption.Enabled))
            {
                try
                {
                    Expression<Func<Is05Header, bool>> predicate = x => x.ID == ID;

                    var res = await JsonFunction.RemoveCustomTable<Is05Header>("Is05Json", predicate);
                    ts.Complete();

                    return res;
                }
                catch (Exception)
                {

                    return false;
                }
            }
        }
        #endregion
        #endregion
    }
}
