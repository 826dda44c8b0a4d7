/*
 * LoginWindow treats ResultCode 0 as success and every other value as failure.
 */
namespace EvsaVik.Client4.Model
{
    public class LoginResultModel
    {
        public int ResultCode { get; set; }
        public string ResultMessage { get; set; }
    }
}
