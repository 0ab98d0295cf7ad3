/*
 * User id and token fields that the derived request classes set in their constructors.
 */
namespace Model.Request
{
    public class BaseRequest
    {
        public int userid { get; set; }
        public string token { get; set; }
    }
}
