/*
 * XML reply under a response root describing a user: id, login name, level, picture, rebate,
 * binding flags, IP list and submission count.
 */
using System.Xml.Serialization;

namespace Model.Response
{
    [XmlRoot("response")]
    public class InformationResponse : BaseResponse
    {
        public int userid { get; set; }         //用户ID
        public string loginname { get; set; }   //用户登陆名
        public int userlevel { get; set; }      //用户等级
        public string userpic { get; set; }     //用户头像
        public int point { get; set; }          //返点
        /// <summary>
        /// mac and ukey come back as integers here, while the requests hold them as strings.
        /// </summary>
        public int mac { get; set; }            //mac码
        public int ukey { get; set; }           //unikey
        public int mbid { get; set; }           //手机频
        public int mbopen { get; set; }         //手机频开关
        public string iplist { get; set; }      //IP列表
        public int qcount { get; set; }         //获取提交次数
        public int discount { get; set; }       //是否折扣点
    }
}
