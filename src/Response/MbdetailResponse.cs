/*
 * Reply for a mobile number giving its province, carrier and city, and a list of amounts with
 * their price and on/off state.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Model.Response
{
    [XmlRoot("response")]
    public class MbdetailResponse : BaseResponse
    {
        public string province { get; set; }    //省份
        public string corp { get; set; }        //省份运营商
        public string city { get; set; }        //地市
        public List<Mb> itemlist { get; set; }
    }

    public class Mb
    {
        public int amount { get; set; }       //充值金额
        public float inprice { get; set; }    //订单价格
        /// <summary>
        /// The @ prefix lets the keyword switch serve as the property name, and it is still
        /// serialized as switch.
        /// </summary>
        public int @switch { get; set; }      //充值状态 1开启、2关闭
    }
}
