/*
 * Login reply giving the user id and token, the same fields BaseRequest carries, plus the server
 * time as text.
 */
using System.Xml.Serialization;

namespace Model.Response
{
    [XmlRoot("response")]
    public class LoginResponse : BaseResponse
    {
        public int userid { get; set; }
        public string token { get; set; }
        public string systime { get; set; }
    }
}
