/*
 * Order-list reply: a response root with a total count and a list of Order items, each with
 * transaction id, account, face value, price, status and time.
 */
using System.Collections.Generic;
using System.Xml.Serialization;


namespace Model.Response
{
    [XmlRoot("response")]
    public class ListResponse : BaseResponse
    {
        public int allcount { get; set; }
        /// <summary>
        /// With XmlSerializer defaults, this list is an orderlist element whose children are Order
        /// elements.
        /// </summary>
        public List<Order> orderlist { get; set; }
    }

    public class Order
    {
        public string tranid { get; set; }        //订单ID
        public string orderid { get; set; }        //充值单号
        public string account { get; set; }        //充值帐号
        public int parvalue { get; set; }     //充值金额
        public float inprice { get; set; }    //订单价格
        public int ostatus { get; set; }     //状态
        public string fildesc { get; set; }        //失败描述
        /// <summary>
        /// addtime stays text and is not parsed into a date.
        /// </summary>
        public string addtime { get; set; }      //充值时间
        public string operators { get; set; }        //运营商
    }
}
