/*
 * Version query whose flag is set to 1 on construction.
 */
namespace Model.Request
{
    public class VersionRequest
    {
        public int verflag { get; set; } //默认类型1,则为android类型
        public VersionRequest() 
        {
            this.verflag = 1;
        }
    }
}
