/*
 * Carries one user's ID, online flag and numeric status together as a single message object.
 */
namespace EvsaVik.Client4
{
    public class UserStatusMessage
    {
        public UserStatusMessage(string userid, bool isonline, int status)
        {
            UserID = userid;
            IsOnline = isonline;
            Status = status;
        }

        public string UserID { get; set; }
        public bool IsOnline { get; set; }
        public int Status { get; set; }
    }
}
