/*
 * Reply to an order submit giving the transaction id, account, carrier, amount, time and account
 * balance.
 */
using System.Xml.Serialization;

namespace Model.Response
{
    [XmlRoot("response")]
    public class SubmitResponse : BaseResponse
    {
        public string tranid { get; set; }      //交易单号
        public string account { get; set; }     //充值帐号
        /// <summary>
        /// The @ prefix lets the keyword operator serve as the property name.
        /// </summary>
        public string @operator { get; set; }   //运营商
        public int amount { get; set; }         //充值金额
        public string addtime { get; set; }     //充值时间
        public float balance { get; set; }      //账户余额
    }
}
