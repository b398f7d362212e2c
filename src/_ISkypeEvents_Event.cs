/*
 * Gives client code the events to add handlers to and remove them from: for each of the 41
 * callbacks of _ISkypeEvents there is an event of the same name whose handler takes no arguments
 * and returns nothing. The runtime reads the attribute, creates the named provider over the server
 * object and casts it to this interface. Adding a handler advises a sink on the server, and the
 * server's call of the same-named method then runs it. The handler types must keep the callbacks'
 * shape, since the tests build every one of them from one parameterless void method.
 */
namespace SKYPE4COMLib
{
    using System.Runtime.InteropServices;

    // The events a client subscribes to. The attribute names the provider that the runtime
    // creates over the server object to serve them.
    [ComEventInterface(typeof(_ISkypeEvents), typeof(_ISkypeEvents_EventProvider))]
    public interface _ISkypeEvents_Event
    {
        /// <summary>
        /// Event and callback are paired by name alone, so the order of this list does not matter
        /// to the tests; a name with no matching callback leaves GetMethod nothing to invoke.
        /// </summary>
        event _ISkypeEvents_PluginMenuItemClickedEventHandler PluginMenuItemClicked;
        event _ISkypeEvents_WallpaperChangedEventHandler WallpaperChanged;
        event _ISkypeEvents_FileTransferStatusChangedEventHandler FileTransferStatusChanged;
        event _ISkypeEvents_CallTransferStatusChangedEventHandler CallTransferStatusChanged;
        event _ISkypeEvents_ChatMembersChangedEventHandler ChatMembersChanged;
        event _ISkypeEvents_ChatMemberRoleChangedEventHandler ChatMemberRoleChanged;
        event _ISkypeEvents_CallVideoStatusChangedEventHandler CallVideoStatusChanged;
        event _ISkypeEvents_CallVideoSendStatusChangedEventHandler CallVideoSendStatusChanged;
        event _ISkypeEvents_CallVideoReceiveStatusChangedEventHandler CallVideoReceiveStatusChanged;
        event _ISkypeEvents_CommandEventHandler Command;
        /// <summary>
        /// Reply and Error are the pair the example and the release test use: with one handler on
        /// each, removing the Reply handler keeps the connection, while removing the Error one as
        /// well reaches the COM release.
        /// </summary>
        event _ISkypeEvents_ReplyEventHandler Reply;
        event _ISkypeEvents_ErrorEventHandler Error;
        event _ISkypeEvents_AttachmentStatusEventHandler AttachmentStatus;
        event _ISkypeEvents_ConnectionStatusEventHandler ConnectionStatus;
        event _ISkypeEvents_UserStatusEventHandler UserStatus;
        event _ISkypeEvents_OnlineStatusEventHandler OnlineStatus;
        event _ISkypeEvents_CallStatusEventHandler CallStatus;
        event _ISkypeEvents_CallHistoryEventHandler CallHistory;
        event _ISkypeEvents_MuteEventHandler Mute;
        event _ISkypeEvents_MessageStatusEventHandler MessageStatus;
        event _ISkypeEvents_MessageHistoryEventHandler MessageHistory;
        event _ISkypeEvents_AutoAwayEventHandler AutoAway;
        event _ISkypeEvents_CallDtmfReceivedEventHandler CallDtmfReceived;
        event _ISkypeEvents_VoicemailStatusEventHandler VoicemailStatus;
        event _ISkypeEvents_ApplicationConnectingEventHandler ApplicationConnecting;
        event _ISkypeEvents_ApplicationStreamsEventHandler ApplicationStreams;
        event _ISkypeEvents_ApplicationDatagramEventHandler ApplicationDatagram;
        event _ISkypeEvents_ApplicationSendingEventHandler ApplicationSending;
        event _ISkypeEvents_ApplicationReceivingEventHandler ApplicationReceiving;
        event _ISkypeEvents_ContactsFocusedEventHandler ContactsFocused;
        event _ISkypeEvents_GroupVisibleEventHandler GroupVisible;
        event _ISkypeEvents_GroupExpandedEventHandler GroupExpanded;
        event _ISkypeEvents_GroupUsersEventHandler GroupUsers;
        event _ISkypeEvents_GroupDeletedEventHandler GroupDeleted;
        event _ISkypeEvents_UserMoodEventHandler UserMood;
        event _ISkypeEvents_SmsMessageStatusChangedEventHandler SmsMessageStatusChanged;
        event _ISkypeEvents_SmsTargetStatusChangedEventHandler SmsTargetStatusChanged;
        event _ISkypeEvents_CallInputStatusChangedEventHandler CallInputStatusChanged;
        event _ISkypeEvents_AsyncSearchUsersFinishedEventHandler AsyncSearchUsersFinished;
        event _ISkypeEvents_CallSeenStatusChangedEventHandler CallSeenStatusChanged;
        event _ISkypeEvents_PluginEventClickedEventHandler PluginEventClicked;
    }
}
