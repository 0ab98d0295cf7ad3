/*
 * Version reply giving an id, a description, a download address and a release time, with the time
 * kept as text.
 */
using System.Xml.Serialization;

namespace Model.Response
{
    [XmlRoot("response")]
    public class VersionResponse : BaseResponse
    {
        public int verid { get; set; }      //版本ID
        public string verdesc { get; set; }      //版本描述
        public string verurl { get; set; }      //下载地址
        public string vertime { get; set; }      //上线时间

    }
}
