/*
 * Bridges the server's calls to client handlers: the server calls every _ISkypeEvents method on
 * each advised sink, and each method here runs its own delegate field when that field is set and
 * does nothing otherwise. Since a sink carries one handler, its methods return at once for every
 * event but one, and adding a handler twice gives two sinks that each run it once per server call.
 * Nothing in the class advises, removes or clears a sink, and no code here assigns the fields;
 * they are public so that code outside the class can set them.
 */
namespace SKYPE4COMLib
{
    using System;

    // The sink that the provider advises for each added handler. Only the delegate of the
    // event it was made for is set; the server's calls of every other event do nothing.
    public sealed class _ISkypeEvents_SinkHelper : _ISkypeEvents
    {
        /// <summary>
        /// Holds an Int32 like the cookie IConnectionPoint.Advise returns; EventServer hands out 1,
        /// 2, 3 in advise order and never 0, so 0 is only the value before any advise.
        /// </summary>
        public Int32 m_dwCookie;
        /// <summary>
        /// Each delegate field has the handler type of the event of the same name; an unset field
        /// stays null, which every method below checks before calling.
        /// </summary>
        public _ISkypeEvents_PluginMenuItemClickedEventHandler m_PluginMenuItemClickedDelegate;
        public _ISkypeEvents_WallpaperChangedEventHandler m_WallpaperChangedDelegate;
        public _ISkypeEvents_FileTransferStatusChangedEventHandler m_FileTransferStatusChangedDelegate;
        public _ISkypeEvents_CallTransferStatusChangedEventHandler m_CallTransferStatusChangedDelegate;
        public _ISkypeEvents_ChatMembersChangedEventHandler m_ChatMembersChangedDelegate;
        public _ISkypeEvents_ChatMemberRoleChangedEventHandler m_ChatMemberRoleChangedDelegate;
        public _ISkypeEvents_CallVideoStatusChangedEventHandler m_CallVideoStatusChangedDelegate;
        public _ISkypeEvents_CallVideoSendStatusChangedEventHandler m_CallVideoSendStatusChangedDelegate;
        public _ISkypeEvents_CallVideoReceiveStatusChangedEventHandler m_CallVideoReceiveStatusChangedDelegate;
        public _ISkypeEvents_CommandEventHandler m_CommandDelegate;
        public _ISkypeEvents_ReplyEventHandler m_ReplyDelegate;
        public _ISkypeEvents_ErrorEventHandler m_ErrorDelegate;
        public _ISkypeEvents_AttachmentStatusEventHandler m_AttachmentStatusDelegate;
        public _ISkypeEvents_ConnectionStatusEventHandler m_ConnectionStatusDelegate;
        public _ISkypeEvents_UserStatusEventHandler m_UserStatusDelegate;
        public _ISkypeEvents_OnlineStatusEventHandler m_OnlineStatusDelegate;
        public _ISkypeEvents_CallStatusEventHandler m_CallStatusDelegate;
        public _ISkypeEvents_CallHistoryEventHandler m_CallHistoryDelegate;
        public _ISkypeEvents_MuteEventHandler m_MuteDelegate;
        public _ISkypeEvents_MessageStatusEventHandler m_MessageStatusDelegate;
        public _ISkypeEvents_MessageHistoryEventHandler m_MessageHistoryDelegate;
        public _ISkypeEvents_AutoAwayEventHandler m_AutoAwayDelegate;
        public _ISkypeEvents_CallDtmfReceivedEventHandler m_CallDtmfReceivedDelegate;
        public _ISkypeEvents_VoicemailStatusEventHandler m_VoicemailStatusDelegate;
        public _ISkypeEvents_ApplicationConnectingEventHandler m_ApplicationConnectingDelegate;
        public _ISkypeEvents_ApplicationStreamsEventHandler m_ApplicationStreamsDelegate;
        public _ISkypeEvents_ApplicationDatagramEventHandler m_ApplicationDatagramDelegate;
        public _ISkypeEvents_ApplicationSendingEventHandler m_ApplicationSendingDelegate;
        public _ISkypeEvents_ApplicationReceivingEventHandler m_ApplicationReceivingDelegate;
        public _ISkypeEvents_ContactsFocusedEventHandler m_ContactsFocusedDelegate;
        public _ISkypeEvents_GroupVisibleEventHandler m_GroupVisibleDelegate;
        public _ISkypeEvents_GroupExpandedEventHandler m_GroupExpandedDelegate;
        public _ISkypeEvents_GroupUsersEventHandler m_GroupUsersDelegate;
        public _ISkypeEvents_GroupDeletedEventHandler m_GroupDeletedDelegate;
        public _ISkypeEvents_UserMoodEventHandler m_UserMoodDelegate;
        public _ISkypeEvents_SmsMessageStatusChangedEventHandler m_SmsMessageStatusChangedDelegate;
        public _ISkypeEvents_SmsTargetStatusChangedEventHandler m_SmsTargetStatusChangedDelegate;
        public _ISkypeEvents_CallInputStatusChangedEventHandler m_CallInputStatusChangedDelegate;
        public _ISkypeEvents_AsyncSearchUsersFinishedEventHandler m_AsyncSearchUsersFinishedDelegate;
        public _ISkypeEvents_CallSeenStatusChangedEventHandler m_CallSeenStatusChangedDelegate;
        public _ISkypeEvents_PluginEventClickedEventHandler m_PluginEventClickedDelegate;

        /// <summary>
        /// The methods keep the order of _ISkypeEvents and implement it by name; a server call of
        /// any of them on a sink made for another event finds a null field and returns.
        /// </summary>
        public void PluginMenuItemClicked()
        {
            // Without the null check, calling an unset delegate throws NullReferenceException, and
            // in EventServer.Raise that would end the loop, so the sinks with later cookies would
            // miss the event.
            if (m_PluginMenuItemClickedDelegate != null)
                m_PluginMenuItemClickedDelegate();
        }

        public void WallpaperChanged()
        {
            if (m_WallpaperChangedDelegate != null)
                m_WallpaperChangedDelegate();
        }

        public void FileTransferStatusChanged()
        {
            if (m_FileTransferStatusChangedDelegate != null)
                m_FileTransferStatusChangedDelegate();
        }

        public void CallTransferStatusChanged()
        {
            if (m_CallTransferStatusChangedDelegate != null)
                m_CallTransferStatusChangedDelegate();
        }

        public void ChatMembersChanged()
        {
            if (m_ChatMembersChangedDelegate != null)
                m_ChatMembersChangedDelegate();
        }

        public void ChatMemberRoleChanged()
        {
            if (m_ChatMemberRoleChangedDelegate != null)
                m_ChatMemberRoleChangedDelegate();
        }

        public void CallVideoStatusChanged()
        {
            if (m_CallVideoStatusChangedDelegate != null)
                m_CallVideoStatusChangedDelegate();
        }

        public void CallVideoSendStatusChanged()
        {
            if (m_CallVideoSendStatusChangedDelegate != null)
                m_CallVideoSendStatusChangedDelegate();
        }

        public void CallVideoReceiveStatusChanged()
        {
            if (m_CallVideoReceiveStatusChangedDelegate != null)
                m_CallVideoReceiveStatusChangedDelegate();
        }

        public void Command()
        {
            if (m_CommandDelegate != null)
                m_CommandDelegate();
        }

        /// <summary>
        /// Example: with onReply and onError added, EventServer holds sink 1 for Reply and sink 2
        /// for Error; raising Reply calls this method on both, sink 1 runs onReply once and sink 2
        /// returns at its null check.
        /// </summary>
        public void Reply()
        {
            if (m_ReplyDelegate != null)
                m_ReplyDelegate();
        }

        /// <summary>
        /// After onReply is removed only sink 2 is left, so raising Reply runs no handler while
        /// raising Error still runs onError from here.
        /// </summary>
        public void Error()
        {
            if (m_ErrorDelegate != null)
                m_ErrorDelegate();
        }

        public void AttachmentStatus()
        {
            if (m_AttachmentStatusDelegate != null)
                m_AttachmentStatusDelegate();
        }

        public void ConnectionStatus()
        {
            if (m_ConnectionStatusDelegate != null)
                m_ConnectionStatusDelegate();
        }

        public void UserStatus()
        {
            if (m_UserStatusDelegate != null)
                m_UserStatusDelegate();
        }

        public void OnlineStatus()
        {
            if (m_OnlineStatusDelegate != null)
                m_OnlineStatusDelegate();
        }

        public void CallStatus()
        {
            if (m_CallStatusDelegate != null)
                m_CallStatusDelegate();
        }

        public void CallHistory()
        {
            if (m_CallHistoryDelegate != null)
                m_CallHistoryDelegate();
        }

        /// <summary>
        /// With one handler added twice to Mute, two sinks each hold it in this field, so a single
        /// server call runs it twice; removing one copy leaves one sink and one run per call.
        /// </summary>
        public void Mute()
        {
            if (m_MuteDelegate != null)
                m_MuteDelegate();
        }

        public void MessageStatus()
        {
            if (m_MessageStatusDelegate != null)
                m_MessageStatusDelegate();
        }

        public void MessageHistory()
        {
            if (m_MessageHistoryDelegate != null)
                m_MessageHistoryDelegate();
        }

        /// <summary>
        /// Handlers return nothing, so the server gets no result back from a sink; an exception
        /// from a handler is not caught and passes out of this method to the server's call.
        /// </summary>
        public void AutoAway()
        {
            if (m_AutoAwayDelegate != null)
                m_AutoAwayDelegate();
        }

        public void CallDtmfReceived()
        {
            if (m_CallDtmfReceivedDelegate != null)
                m_CallDtmfReceivedDelegate();
        }

        public void VoicemailStatus()
        {
            if (m_VoicemailStatusDelegate != null)
                m_VoicemailStatusDelegate();
        }

        public void ApplicationConnecting()
        {
            if (m_ApplicationConnectingDelegate != null)
                m_ApplicationConnectingDelegate();
        }

        public void ApplicationStreams()
        {
            if (m_ApplicationStreamsDelegate != null)
                m_ApplicationStreamsDelegate();
        }

        public void ApplicationDatagram()
        {
            if (m_ApplicationDatagramDelegate != null)
                m_ApplicationDatagramDelegate();
        }

        public void ApplicationSending()
        {
            if (m_ApplicationSendingDelegate != null)
                m_ApplicationSendingDelegate();
        }

        public void ApplicationReceiving()
        {
            if (m_ApplicationReceivingDelegate != null)
                m_ApplicationReceivingDelegate();
        }

        /// <summary>
        /// EachEventRunsOnlyItsOwnHandlers gives each of 41 sinks one set field and checks that a
        /// call of this method moves only the ContactsFocused counter.
        /// </summary>
        public void ContactsFocused()
        {
            if (m_ContactsFocusedDelegate != null)
                m_ContactsFocusedDelegate();
        }

        public void GroupVisible()
        {
            if (m_GroupVisibleDelegate != null)
                m_GroupVisibleDelegate();
        }

        public void GroupExpanded()
        {
            if (m_GroupExpandedDelegate != null)
                m_GroupExpandedDelegate();
        }

        public void GroupUsers()
        {
            if (m_GroupUsersDelegate != null)
                m_GroupUsersDelegate();
        }

        public void GroupDeleted()
        {
            if (m_GroupDeletedDelegate != null)
                m_GroupDeletedDelegate();
        }

        public void UserMood()
        {
            if (m_UserMoodDelegate != null)
                m_UserMoodDelegate();
        }

        public void SmsMessageStatusChanged()
        {
            if (m_SmsMessageStatusChangedDelegate != null)
                m_SmsMessageStatusChangedDelegate();
        }

        public void SmsTargetStatusChanged()
        {
            if (m_SmsTargetStatusChangedDelegate != null)
                m_SmsTargetStatusChangedDelegate();
        }

        public void CallInputStatusChanged()
        {
            if (m_CallInputStatusChangedDelegate != null)
                m_CallInputStatusChangedDelegate();
        }

        /// <summary>
        /// If the field holds a combined delegate, invoking it runs every part in order; the tests
        /// only ever store single handlers.
        /// </summary>
        public void AsyncSearchUsersFinished()
        {
            if (m_AsyncSearchUsersFinishedDelegate != null)
                m_AsyncSearchUsersFinishedDelegate();
        }

        public void CallSeenStatusChanged()
        {
            if (m_CallSeenStatusChangedDelegate != null)
                m_CallSeenStatusChangedDelegate();
        }

        public void PluginEventClicked()
        {
            // Last of the 41; an event added to _ISkypeEvents needs a method and a field here too,
            // or the class no longer implements the interface and the build fails.
            if (m_PluginEventClickedDelegate != null)
                m_PluginEventClickedDelegate();
        }
    }
}
