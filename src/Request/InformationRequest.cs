/*
 * Asks for user information by user id and token, with a MAC string that starts empty.
 */
namespace Model.Request
{
    public class InformationRequest : BaseRequest
    {
        public string mac { get; set; } //用户绑定频的MAC地址

        public InformationRequest()
            : this(0,"")
        {
        }

        public InformationRequest(int userid,string token)
        {
            //初始值：如果是系统用户取前台的userid
            this.userid = userid;
            this.token = token;
            // mac starts as an empty string rather than null.
            this.mac = "";
        }
    }
}
