/*
 * Supplies user-facing message texts by reading string resources from the running WPF
 * application's resource dictionary on every property read. Each static property looks up one key,
 * spelled exactly like the property name, and casts the value to string. The texts therefore come
 * from whatever dictionaries are merged into Application.Current.Resources at the moment of the
 * call. Nothing is cached, so replacing a dictionary at run time changes the next read. Properties
 * are grouped by screen or feature: titles, login, connection, registration, chat, voice call,
 * remote access, file transfer and engineer.
 */
using System.Resources;
using GalaSoft.MvvmLight;

namespace EvsaVik.Client4
{
    /// <summary>
    /// The class holds only static members, so callers never create an instance. Every getter needs
    /// Application.Current, so reading one outside a running WPF application throws
    /// NullReferenceException.
    /// </summary>
    public class StringManager
    {
        #region Title

        public static string InformationTitle
        {
            // A missing key makes the resource dictionary return null, and the cast passes null
            // through. A misspelled key therefore shows up as a null text rather than an
            // exception. A non-string resource stored under the key throws InvalidCastException
            // instead.
            get { return (string)System.Windows.Application.Current.Resources["InformationTitle"]; }
        }

        public static string QuestionTitle
        {
            // Renaming a property does not rename its key. The string literal must still match the
            // key in the resource dictionary, so change both together.
            get { return (string)System.Windows.Application.Current.Resources["QuestionTitle"]; }
        }

        #endregion Title

        #region Login

        public static string LoginFailed
        {
            get { return (string)System.Windows.Application.Current.Resources["LoginFailed"]; }
        }

        #endregion Login

        #region Connect

        public static string ConnectFailed
        {
            get { return (string)System.Windows.Application.Current.Resources["ConnectFailed"]; }
        }

        #endregion Connect

        #region Register

        /// <summary>
        /// The length limits these texts name are not checked by RegisterViewModel, which checks only
        /// for empty fields and matching passwords. Keep the wording in sync with any limit added.
        /// </summary>
        public static string InvalidAccountLength
        {
            get { return (string)System.Windows.Application.Current.Resources["InvalidAccountLength"]; }
        }

        public static string InvalidNickNameLength
        {
            get { return (string)System.Windows.Application.Current.Resources["InvalidNickNameLength"]; }
        }

        public static string InvalidPhoneNumber
        {
            // These two texts describe formats rather than lengths. Only the text is returned;
            // this class keeps no pattern or limit to check against.
            get { return (string)System.Windows.Application.Current.Resources["InvalidPhoneNumber"]; }
        }

        public static string InvalidEmail
        {
            get { return (string)System.Windows.Application.Current.Resources["InvalidEmail"]; }
        }

        public static string InvalidPasswordLength
        {
            get { return (string)System.Windows.Application.Current.Resources["InvalidPasswordLength"]; }
        }

        public static string PasswordsDoNotMatch
        {
            get { return (string)System.Windows.Application.Current.Resources["PasswordsDoNotMatch"]; }
        }

        public static string RegisterSuccessfull
        {
            // The key keeps the spelling RegisterSuccessfull. A resource entered as
            // RegisterSuccessful would not be found, and this getter would return null.
            get { return (string)System.Windows.Application.Current.Resources["RegisterSuccessfull"]; }
        }

        public static string RegisterFailed
        {
            get { return (string)System.Windows.Application.Current.Resources["RegisterFailed"]; }
        }

        #endregion Register

        #region Chat

        public static string SendMessageFailed
        {
            // Each read searches the application dictionary and its merged dictionaries again, so
            // a caller that shows the same text repeatedly pays for that lookup every time.
            get { return (string)System.Windows.Application.Current.Resources["SendMessageFailed"]; }
        }

        #endregion Chat

        #region VoiceCall
        /// <summary>
        /// The voice call, remote access and file transfer groups pair outcome texts with action
        /// prompts. Remote access has no Cancel prompt, and file transfer has no Canceled or
        /// Unsupported text of its own, so adding one needs a matching resource key.
        /// </summary>
        public static string VoiceCallAccepted
        {
            get { return (string)System.Windows.Application.Current.Resources["VoiceCallAccepted"]; }
        }

        public static string VoiceCallCanceled
        {
            get { return (string)System.Windows.Application.Current.Resources["VoiceCallCanceled"]; }
        }

        public static string VoiceCallClosed
        {
            get { return (string)System.Windows.Application.Current.Resources["VoiceCallClosed"]; }
        }

        public static string VoiceCallDeclined
        {
            get { return (string)System.Windows.Application.Current.Resources["VoiceCallDeclined"]; }
        }

        public static string VoiceCallError
        {
            get { return (string)System.Windows.Application.Current.Resources["VoiceCallError"]; }
        }

        public static string VoiceCallFinished
        {
            get { return (string)System.Windows.Application.Current.Resources["VoiceCallFinished"]; }
        }

        public static string VoiceCallUnsupported
        {
            get { return (string)System.Windows.Application.Current.Resources["VoiceCallUnsupported"]; }
        }

        public static string AcceptVoiceCall
        {
            get { return (string)System.Windows.Application.Current.Resources["AcceptVoiceCall"]; }
        }

        public static string CloseVoiceCall
        {
            get { return (string)System.Windows.Application.Current.Resources["CloseVoiceCall"]; }
        }

        public static string DeclineVoiceCall
        {
            get { return (string)System.Windows.Application.Current.Resources["DeclineVoiceCall"]; }
        }

        public static string CancelVoiceCall
        {
            get { return (string)System.Windows.Application.Current.Resources["CancelVoiceCall"]; }
        }
        #endregion

       #region RemoteAccess
        /// <summary>
        /// Outcome keys put the feature first, as in RemoteAccessAccepted, while prompt keys put
        /// the action first, as in AcceptRemoteAccess. A lookup such as RemoteAccessAccept would
        /// therefore return null.
        /// </summary>
        public static string RemoteAccessAccepted
        {
            get { return (string)System.Windows.Application.Current.Resources["RemoteAccessAccepted"]; }
        }

        public static string RemoteAccessCanceled
        {
            get { return (string)System.Windows.Application.Current.Resources["RemoteAccessCanceled"]; }
        }

        public static string RemoteAccessClosed
        {
            get { return (string)System.Windows.Application.Current.Resources["RemoteAccessClosed"]; }
        }

        public static string RemoteAccessDeclined
        {
            get { return (string)System.Windows.Application.Current.Resources["RemoteAccessDeclined"]; }
        }

        public static string RemoteAccessError
        {
            get { return (string)System.Windows.Application.Current.Resources["RemoteAccessError"]; }
        }

        public static string RemoteAccessFinished
        {
            get { return (string)System.Windows.Application.Current.Resources["RemoteAccessFinished"]; }
        }

        public static string RemoteAccessUnsupported
        {
            get { return (string)System.Windows.Application.Current.Resources["RemoteAccessUnsupported"]; }
        }

        public static string AcceptRemoteAccess
        {
            get { return (string)System.Windows.Application.Current.Resources["AcceptRemoteAccess"]; }
        }

        public static string CloseRemoteAccess
        {
            get { return (string)System.Windows.Application.Current.Resources["CloseRemoteAccess"]; }
        }

        public static string DeclineRemoteAccess
        {
            get { return (string)System.Windows.Application.Current.Resources["DeclineRemoteAccess"]; }
        }
        #endregion

        #region FileTransfer
        public static string FileTransferError
        {
            // This group follows the same key order as the others: outcomes end with the action,
            // as in FileTransferError, and prompts start with it, as in CancelFileTransfer.
            get { return (string)System.Windows.Application.Current.Resources["FileTransferError"]; }
        }

        public static string FileTransferFinished
        {
            get { return (string)System.Windows.Application.Current.Resources["FileTransferFinished"]; }
        }

        public static string AcceptFileTransfer
        {
            get { return (string)System.Windows.Application.Current.Resources["AcceptFileTransfer"]; }
        }

        public static string DeclineFileTransfer
        {
            get { return (string)System.Windows.Application.Current.Resources["DeclineFileTransfer"]; }
        }

        public static string CancelFileTransfer
        {
            get { return (string)System.Windows.Application.Current.Resources["CancelFileTransfer"]; }
        }
        #endregion

        #region Engineer
        public static string EngineerOfflineTip
        {
            // The engineer group mixes a status tip, outcome texts for loading and updating user
            // information, and the sign-out question. All of them are read the same way as the
            // other groups.
            get { return (string)System.Windows.Application.Current.Resources["EngineerOfflineTip"]; }
        }

        public static string GetUserInfoFailed
        {
            get { return (string)System.Windows.Application.Current.Resources["GetUserInfoFailed"]; }
        }

        public static string UpdateSuccessfully
        {
            get { return (string)System.Windows.Application.Current.Resources["UpdateSuccessfully"]; }
        }

        public static string UpdateFailed
        {
            get { return (string)System.Windows.Application.Current.Resources["UpdateFailed"]; }
        }

        public static string SignOutQuestion
        {
            // Only the question text is returned. Any caption, such as QuestionTitle, has to be
            // fetched separately by the caller.
            get { return (string)System.Windows.Application.Current.Resources["SignOutQuestion"]; }
        }
        #endregion
    }
}
