/*
 * Result code, message and content as an unparsed string.
 */
namespace EvsaVik.Client4.JsonResult
{
    public class JR_UpdateUserInfo
    {
        public int ResultCode { get; set; }
        public string ResultMsg { get; set; }
        public string ResultContent { get; set; }
    }
}
