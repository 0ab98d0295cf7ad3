/*
 * Status code shared by all the reply classes, including the error reply.
 */
namespace Model.Response
{
    public class BaseResponse
    {
        public int status { get; set; }
    }
}
