namespace Example
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using SKYPE4COMLib;
    using Stubs;

    public static class Program
    {
        public static void Main()
        {
            EventServer server = new EventServer();

            // The runtime's part: create the provider that the event interface names, over the
            // server object.
            Type providerType = typeof(_ISkypeEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            _ISkypeEvents_Event events = (_ISkypeEvents_Event)Activator.CreateInstance(providerType, server);

            // The client's part: handlers for two events.
            _ISkypeEvents_ReplyEventHandler onReply = () => Console.WriteLine("Reply handler ran");
            _ISkypeEvents_ErrorEventHandler onError = () => Console.WriteLine("Error handler ran");
            events.Reply += onReply;
            events.Error += onError;

            Console.WriteLine("Server raises Reply and Error:");
            server.Raise(sink => sink.Reply());
            server.Raise(sink => sink.Error());

            // The Error handler stays attached: removing the last one releases the connection
            // point, which needs a runtime with COM.
            events.Reply -= onReply;

            Console.WriteLine("Reply handler removed; server raises Reply and Error:");
            server.Raise(sink => sink.Reply());
            server.Raise(sink => sink.Error());
        }
    }
}
