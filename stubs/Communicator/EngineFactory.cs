// Stand-in for the native communication engine (a COM server that can't run here): creates the
// managed EngineCommunicator in place of the engine's communicator.
using IxleTro;

namespace EvsaVik.Stubs.Communicator
{
    public class EngineFactory : CCommunicatorFactory
    {
        /// <summary>
        /// The last communicator created.
        /// </summary>
        public EngineCommunicator Communicator { get; private set; }

        public CCommunicator CreateCommunicator(bool bEndUser, string ListServer, int Port, int ClientVersion)
        {
            Communicator = new EngineCommunicator();
            return Communicator;
        }
    }
}
