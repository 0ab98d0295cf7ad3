/*
 * XML reply under a response root with the account balance and the frozen amount as floats.
 */
using System.Xml.Serialization;

namespace Model.Response
{
    [XmlRoot("response")]
    public class BalanceResponse : BaseResponse
    {
        public float balance { get; set; }               //账户余额
        public float freeze { get; set; }                //账户冻结
    }
}
