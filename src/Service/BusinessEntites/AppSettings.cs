/*
 * Holds four URL strings as plain settable properties, with no defaults or checks.
 */
namespace Quamenia.Service.BusinessEntites
{
    public class AppSettings
    {
        public string BackendUrl { get; set; }
        public string DigitalGateUrl { get; set; }
        public string SSOUrl { get; set; }
        public string QuameniaUrl { get; set; }

    }
}
