/*
 * Stores lists of records as JSON arrays in text files, one file per name under a Json folder.
 * Inserts, updates and removals each read the whole array, change it in memory and rewrite the
 * file. Every file access holds one static monitor, so each single call's read-modify-write is
 * atomic within the process. LockTables adds an async semaphore that a caller holds across several
 * calls, such as a read followed by an insert. The async methods contain no await, so their work
 * finishes before the task is returned.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace Quamenia.Service
{
    public static class JsonFunction
    {
        /// <summary>
        /// Read once at type load: the JsonPath setting if present, otherwise the working directory
        /// at that moment, so later directory changes do not move the files.
        /// </summary>
        private static string JsonPath = System.Configuration.ConfigurationManager.AppSettings["JsonPath"] == null ?
       Directory.GetCurrentDirectory() : System.Configuration.ConfigurationManager.AppSettings["JsonPath"];
        /// <summary>
        /// Held for each read and each read-modify-write of a file, so no change is lost to another
        /// and no read sees a half-written file.
        /// </summary>
        private static readonly object FileLock = new object();
        /// <summary>
        /// Allows one holder at a time. It is a SemaphoreSlim rather than a lock because the holder
        /// awaits between calls, and C# forbids await inside lock.
        /// </summary>
        private static readonly SemaphoreSlim TablesLock = new SemaphoreSlim(1, 1);

        /// <summary>
        /// Held by a create from its read of a table to its insert, so two creates never take the
        /// same ID; disposing the result lets the next create in.
        /// </summary>
        public static async Task<IDisposable> LockTables()
        {
            await TablesLock.WaitAsync();
            return new TablesLockRelease();
        }

        private sealed class TablesLockRelease : IDisposable
        {
            /// <summary>
            /// Frees the slot taken by LockTables. Wrap the result in using so the slot is freed
            /// even if the create throws.
            /// </summary>
            public void Dispose() => TablesLock.Release();
        }
        public static async Task<bool> InsertCustomTableExt<TResult>(string FileName, TResult Model)
        {
            try
            {
                // For example, FileName Orders gives {JsonPath}/Json/Orders.txt; every method
                // builds the path the same way.
                var path = $"{JsonPath}/Json/{FileName}.txt";
                lock (FileLock)
                {
                    // A first insert creates the folder and writes a one-element array. Later
                    // inserts read the whole array, append to it and rewrite the file.
                    if (!File.Exists(path))
                    {
                        Directory.CreateDirectory($"{JsonPath}/Json");
                        List<TResult> items = new List<TResult>() { Model };
                        var text = JsonConvert.SerializeObject(items);
                        File.WriteAllText(path, text);
                    }
                    else
                    {
                        var text = File.ReadAllText(path);
                        // A file holding JSON null gives a null list here, so Add throws and the
                        // method returns false.
                        List<TResult> items = JsonConvert.DeserializeObject<List<TResult>>(text);
                        items.Add(Model);
                        var updatedJson = JsonConvert.SerializeObject(items);
                        File.WriteAllText(path, updatedJson);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any I/O or JSON error ends here, so callers see only false, not the exception.
                return false;
            }
        }
        public static async Task<List<TResult>> GetCustomTableExt<TResult>(string FileName)
        {
            // A missing file yields an empty list. A file holding JSON null yields null, and
            // malformed JSON throws because there is no catch.
            List<TResult> items = new List<TResult>();
            var path = $"{JsonPath}/Json/{FileName}.txt";
            lock (FileLock)
            {
                if (File.Exists(path))
                {
                    var text = File.ReadAllText(path);
                    items = JsonConvert.DeserializeObject<List<TResult>>(text);
                    return items;
                }
            }
            return items;
        }

        /// <summary>
        /// Synchronous twin of GetCustomTableExt with the same results, for callers that cannot
        /// await.
        /// </summary>
        public static List<TResult> GetCustomTableExtn<TResult>(string FileName)
        {
            List<TResult> items = new List<TResult>();
            var path = $"{JsonPath}/Json/{FileName}.txt";
            lock (FileLock)
            {
                if (File.Exists(path))
                {
                    var text = File.ReadAllText(path);
                    items = JsonConvert.DeserializeObject<List<TResult>>(text);
                    return items;
                }
            }
            return items;
        }

        public static async Task<bool> RemoveCustomTable<TResult>(string FileName, Expression<Func<TResult, bool>> predicate)
        {
            try
            {
                var path = $"{JsonPath}/Json/{FileName}.txt";
                lock (FileLock)
                {
                    if (!File.Exists(path)) return false;
                    List<TResult> items = JsonConvert.DeserializeObject<List<TResult>>(File.ReadAllText(path));
                    // The predicate is compiled on each call, and only the first matching item is
                    // removed. No match leaves the file untouched and returns false.
                    var data = items.FirstOrDefault(predicate.Compile());
                    if (data == null) return false;
                    items.Remove(data);
                    var updatedJson = JsonConvert.SerializeObject(items);
                    File.WriteAllText(path, updatedJson);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static async Task<bool> UpdateCustomTable<TResult>(string FileName, Expression<Func<TResult, bool>> predicate, TResult Model)
        {
            try
            {
                var path = $"{JsonPath}/Json/{FileName}.txt";

                lock (FileLock)
                {
                    if (!File.Exists(path)) return false;

                    List<TResult> items = JsonConvert.DeserializeObject<List<TResult>>(File.ReadAllText(path));
                    var data = items.FirstOrDefault(predicate.Compile());
                    if (data == null) return false;

                    // The old item is removed and Model is appended, so the updated record moves
                    // to the end: updating B in [A, B, C] gives [A, C, B'].
                    items.Remove(data);
                    items.Add(Model);
                    var updatedJson = JsonConvert.SerializeObject(items);
                    File.WriteAllText(path, updatedJson);
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

    }
}
