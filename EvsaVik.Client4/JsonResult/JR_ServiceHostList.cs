/*
 * Result code, message and content as an unparsed string.
 */
namespace EvsaVik.Client4.JsonResult
{
    internal class JR_ServiceHostList
    {
        public int ResultCode { get; set; }
        public string ResultMsg { get; set; }
        public string ResultContent { get; set; }
    }
}
