// Stand-in for the native communication engine (a COM server that can't run here): a friend's
// state as the engine reports it.
using IxleTro;

namespace EvsaVik.Stubs.Communicator
{
    public class EngineUserInfo : CUserInfo
    {
        public EngineUserInfo(string userId, bool online, int status)
        {
            UserId = userId;
            Online = online;
            Status = status;
        }

        public string UserId { get; private set; }

        public bool Online { get; private set; }

        public int Status { get; private set; }
    }
}
