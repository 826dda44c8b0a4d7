using IxleTro;

namespace EvsaVik.Client4.ViewModel
{
    public class VoiceCallViewModel : RemoteSessionHelperViewModel
    {
        /// <summary>
        /// The base class stores this as PluginId. It must stay identical to the engine's
        /// identifier for the voice plugin.
        /// </summary>
        public const string VoicePluginId = "99270EAEEB06417CA697121D2BC619D6";

        public VoiceCallViewModel(CRemoteSessionHelper helper, string accountId, bool incoming)
            : base(helper, VoicePluginId, accountId, incoming)
        {
            Title = "语音通话";
        }

        public override string StatusText
        {
            get
            {
                // Any status not listed here gives null, so no status text is shown.
                switch (Status)
                {
                    case RemoteSessionCommand.RSC_Accept: return StringManager.VoiceCallAccepted;
                    case RemoteSessionCommand.RSC_Decline: return StringManager.VoiceCallDeclined;
                    case RemoteSessionCommand.RSC_Cancel: return StringManager.VoiceCallCanceled;
                    case RemoteSessionCommand.RSC_Error: return StringManager.VoiceCallError;
                    case RemoteSessionCommand.RSC_Finish: return StringManager.VoiceCallFinished;
                    case RemoteSessionCommand.RSC_Unsupport: return StringManager.VoiceCallUnsupported;
                    default: return null;
                }
            }
        }
    }
}
