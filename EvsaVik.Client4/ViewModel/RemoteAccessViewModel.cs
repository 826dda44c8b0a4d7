using IxleTro;

namespace EvsaVik.Client4.ViewModel
{
    public class RemoteAccessViewModel : RemoteSessionHelperViewModel
    {
        /// <summary>
        /// The base class stores this as PluginId. It must stay identical to the engine's
        /// identifier for the remote-desktop plugin.
        /// </summary>
        public const string RemoteAccessPluginId = "CE5600A24FF349AF89F966BECCCCA4A3";

        public RemoteAccessViewModel(CRemoteSessionHelper helper, string accountId, bool incoming)
            : base(helper, RemoteAccessPluginId, accountId, incoming)
        {
            // The tab title is fixed here. The status texts below come from StringManager.
            Title = "远程桌面";
        }

        public override string StatusText
        {
            get
            {
                // Any status not listed here gives null, so no status text is shown.
                switch (Status)
                {
                    case RemoteSessionCommand.RSC_Accept: return StringManager.RemoteAccessAccepted;
                    case RemoteSessionCommand.RSC_Decline: return StringManager.RemoteAccessDeclined;
                    case RemoteSessionCommand.RSC_Cancel: return StringManager.RemoteAccessCanceled;
                    case RemoteSessionCommand.RSC_Error: return StringManager.RemoteAccessError;
                    case RemoteSessionCommand.RSC_Finish: return StringManager.RemoteAccessFinished;
                    case RemoteSessionCommand.RSC_Unsupport: return StringManager.RemoteAccessUnsupported;
                    default: return null;
                }
            }
        }
    }
}
