/*
 * Asks for details of a mobile number under the caller's user id and token, with partner set to 0.
 */
using System;

namespace Model.Request
{
    public class MbdetailRequest : BaseRequest
    {
        public string mobile { get; set; }  //手机号
        public int partner { get; set; }   //默认0，目前只有0

        public MbdetailRequest()
            : this(0, "", "")
        {
        }

        public MbdetailRequest(int userid, string token,string mobile)
        {
            this.userid = userid;
            this.token = token;
            // mobile must not be null, because Trim is called on it.
            this.mobile = mobile.Trim();
            this.partner = 0;
        }
    }
}
