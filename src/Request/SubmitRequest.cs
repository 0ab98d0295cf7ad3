using System;
using System.Globalization;

namespace Model.Request
{
    public class SubmitRequest : BaseRequest
    {
        public string orderid { get; set; }      //订单号/可选参数
        public int shoptype { get; set; }     //产品类型/mobile/phone/q
        public string account { get; set; }     //用户账号
        public int amount { get; set; }     //充值金额
        public string seprice { get; set; }      //提交价格
        public int partner { get; set; }      //合作人ID/缺省为0
        public string paypass { get; set; }      //用户支付密码/必选
        public string source { get; set; }      //订单来源/默认PC
        public string mac { get; set; }      //用户绑定

        //用户提交参数KEY
        //没有绑定频的用户要求验证
        //用户频绑定之后，则mac与ukey两个参数都不需要了
        //用户需要关闭频绑定则可以生成ukey发给客户端手机端生成mac终端码回来，成功后取消绑定的操作
        //在系统提交中输入的ukey不能为空且与指定的mac加密后一致才会检查
        public string ukey { get; set; }        


        public SubmitRequest()
            : this(0, "", "", 0, "", 0, "")
        {
        }

        /// <summary>
        /// account is trimmed, so a null account throws; orderid and paypass are stored untrimmed.
        /// </summary>
        public SubmitRequest(int userid, string token, string orderid, int shoptype, string account, int amount, string paypass)
        {
            this.userid = userid;
            this.token = token;
            this.orderid = orderid;
            this.shoptype = shoptype;
            this.account = account.Trim();
            this.amount = amount;
            // seprice is derived from amount with two decimals, no group separators and a '.' mark in
            // any culture, e.g. 50 gives "50.00" and 1000 gives "1000.00".
            this.seprice = amount.ToString("F2", CultureInfo.InvariantCulture);
            this.partner = 0;
            this.paypass = paypass;
            // source, mac and ukey start as "PC" and empty strings, so callers override them only
            // when needed.
            this.source = "PC";
            this.mac = "";
            this.ukey = "";
        }
    }
}
