using System.Runtime.Serialization;

namespace Quamenia.Service {
    /// <summary>
    /// Members carry no EnumMember attributes; with DataContract they are not serialized by name,
    /// so keep the order stable.
    /// </summary>
    [DataContract]
    public enum SortDirection {
        Ascending,

        Descending
    }
}
