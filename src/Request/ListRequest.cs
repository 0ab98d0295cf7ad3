/*
 * Builds an order-list query from a page size, an account filter and a time window, with the
 * constructors filling in defaults.
 */
using System;

namespace Model.Request
{
    public class ListRequest : BaseRequest
    {
        public int pagesize { get; set; }   //每页数量 缺省2000
        public string account { get; set; } //充值帐号
        public DateTime starttime { get; set; }    //查询开始时间 缺省为昨天
        public DateTime endtime { get; set; }      //查询结束时间 缺省为今天

        public ListRequest()
            : this(0, "")
        {
        }

        public ListRequest(int userid, string token)
        {
            //初始值：如果是系统用户取前台的userid
            this.userid = userid;
            this.token = token;
            this.pagesize = 2000;
            this.account = "";
            // The window runs from midnight yesterday to one second before tomorrow's midnight, so
            // it covers all of today up to 23:59:59.
            this.starttime = DateTime.Today.AddDays(-1);
            this.endtime = DateTime.Today.AddDays(1).AddSeconds(-1);
        }
    }
}
