/*
 * Three plain data holders: one token string, a link paired with an action number, and one result
 * string.
 */
namespace Quamenia.Service.BusinessEntites
{
    public class Authentication
    {
        public string APIToken { get; set; }
    }

    public class PostManParamHeader
    {
        public string Link { get; set; }
        public int ActionId { get; set; }
    }

    public class PostManParamRes
    {
        public string Result { get; set; }
    }
}
