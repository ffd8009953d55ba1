/*
 * Two-value sort order, with both members exposed to data contract serialization.
 */
using System.Runtime.Serialization;

namespace Quamenia.Service {
    [DataContract]
    public enum SortDirection {
        [EnumMember]
        Ascending,

        [EnumMember]
        Descending
    }
}
