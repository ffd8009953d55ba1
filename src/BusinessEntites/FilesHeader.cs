using System.Runtime.Serialization;

namespace GSFunction.BussinessEntities
{
    /// <summary>
    /// A file returned with a record; no file uses any of its members yet.
    /// </summary>
    [DataContract]
    public class FilesHeader
    {
    }
}
