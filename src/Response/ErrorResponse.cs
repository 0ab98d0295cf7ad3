/*
 * Error reply read from an error root, giving a status and a message.
 */
using System.Xml.Serialization;

namespace Model.Response
{
    [XmlRoot("error")]
    public class ErrorResponse : BaseResponse
    {
        public string msg { get; set; }
    }
}
