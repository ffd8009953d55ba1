/*
 * Wraps one int ID for a TH05 delete; if omitted it deserializes as 0.
 */
using System.Runtime.Serialization;

namespace Quamenia.BusinessEntites
{
	[DataContract]
	public class DeleteTH05Req
	{
		[DataMember]
		public int ID { get; set; }
	}
}
