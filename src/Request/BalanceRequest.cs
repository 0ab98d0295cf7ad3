/*
 * Holds the user id and token for a balance query; without arguments both default to 0 and an
 * empty string.
 */
namespace Model.Request
{
    public class BalanceRequest : BaseRequest
    {
        public BalanceRequest()
            : this(0, "")
        {
        }

        public BalanceRequest(int userid, string token)
        {
            //初始值：如果是系统用户取前台的userid
            this.userid = userid;
            this.token = token;
        }
    }
}
