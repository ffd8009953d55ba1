/*
 * Defines the WCF data contract for one sidebar menu entry: Arabic and English names, a path, a
 * create path, an icon, an active flag and a menu name.
 */
using System.Runtime.Serialization;
using Quamenia.Service.BusinessEntites;
using GSFunction.BussinessEntities;

namespace Quamenia.BusinessEntites
{
    [DataContract]
    public class SideBarMenuHeader
    {
        /// <summary>
        /// Id is nullable, so null stays distinct from 0.
        /// </summary>
        [DataMember]
        public int? Id { get; set; }

        [DataMember]
        public string ArabicName { get; set; }

        [DataMember]
        public string EnglishName { get; set; }

        [DataMember]
        public string Path { get; set; }

        [DataMember]
        public string CreatePath { get; set; }

        [DataMember]
        public string Icon { get; set; }

        [DataMember]
        public int Active { get; set; }


        [DataMember]
        public string SidebarmenuName { get; set; }

    }
}
