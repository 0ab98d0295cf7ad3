/*
 * Carries a login name, password and app version, and has no user id or token.
 */
using System;

namespace Model.Request
{
    public class LoginRequest
    {
        public string loginname { get; set; } //用户登录名
        public string password { get; set; }  //登录密码
        public string ver { get; set; }  //app版本


        public LoginRequest()
            : this("", "", "")
        {
        }

        public LoginRequest(string loginname, string password, string ver)
        {
            // Trim throws on null, so name and password must not be null; ver is stored as given.
            this.loginname = loginname.Trim();
            this.password = password.Trim();
            this.ver = ver;
        }
    }
}
