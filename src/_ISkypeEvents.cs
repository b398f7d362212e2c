/*
 * Declares the 41 callbacks, none with parameters or a result, that a connection point makes on
 * each advised sink. _ISkypeEvents_SinkHelper implements all of them, and _ISkypeEvents_Event has
 * an event of the same name for each, so a server call of one method here reaches only the
 * handlers of that event.
 */
namespace SKYPE4COMLib
{
    using System.Runtime.InteropServices;

    // The outgoing event interface that the server calls on each advised sink. Its IID is the
    // one the provider's Init builds from 16 bytes.
    [Guid("F4F90CDD-C620-4118-945E-CAA1BBEBA435")]
    public interface _ISkypeEvents
    {
        void PluginMenuItemClicked();
        void WallpaperChanged();
        void FileTransferStatusChanged();
        void CallTransferStatusChanged();
        void ChatMembersChanged();
        void ChatMemberRoleChanged();
        void CallVideoStatusChanged();
        void CallVideoSendStatusChanged();
        void CallVideoReceiveStatusChanged();
        void Command();
        void Reply();
        void Error();
        void AttachmentStatus();
        void ConnectionStatus();
        void UserStatus();
        void OnlineStatus();
        void CallStatus();
        void CallHistory();
        void Mute();
        void MessageStatus();
        void MessageHistory();
        void AutoAway();
        void CallDtmfReceived();
        void VoicemailStatus();
        void ApplicationConnecting();
        void ApplicationStreams();
        void ApplicationDatagram();
        void ApplicationSending();
        void ApplicationReceiving();
        void ContactsFocused();
        void GroupVisible();
        void GroupExpanded();
        void GroupUsers();
        void GroupDeleted();
        void UserMood();
        void SmsMessageStatusChanged();
        void SmsTargetStatusChanged();
        void CallInputStatusChanged();
        void AsyncSearchUsersFinished();
        void CallSeenStatusChanged();
        /// <summary>
        /// Adding or renaming a method here also needs a method and delegate field in the sink
        /// class and an event of the same name, because the tests find the method to raise by event
        /// name.
        /// </summary>
        void PluginEventClicked();
    }
}
