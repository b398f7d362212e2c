namespace SKYPE4COMLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.InteropServices;

    /// <summary>
    /// One provider serves every event of the interface through a single connection point and a
    /// single list of sink helpers. The list therefore counts handlers of all event kinds together.
    /// The connection point is fetched on the first add of any event and released when the last
    /// listed helper of any kind is removed, or when the provider is disposed.
    /// </summary>
    internal sealed class _ISkypeEvents_EventProvider : _ISkypeEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never replaced. Every later Init asks this container
        /// again, so it must stay usable for as long as handlers are added or removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null exactly when m_ConnectionPoint is null: Init creates both, and the last removal
        /// clears both. Holds one helper per successful Advise, in the order the handlers were
        /// added.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first add and again after the last handler is removed. Every access
        /// happens under lock(this).
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        // Constructor.
        public _ISkypeEvents_EventProvider(Object container)
        {
            // The cast throws InvalidCastException when the object passed in is not a connection
            // point container, so a wrong container fails here rather than on the first add.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
            return;
        }

        public void Dispose()
        {
            // Unadvises every listed sink and releases the connection point, as the last removal
            // does, so no handler keeps running after the owner disposes the provider.
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;

                    for (Int32 i = 0; i < HelperCount; i++)
                        m_ConnectionPoint.Unadvise(((_ISkypeEvents_SinkHelper)m_aEventSinkHelpers[i]).m_dwCookie);

                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
            return;
        }

        // Called when a handler is added while no connection point is held.
        private void Init()
        {
            IConnectionPoint TempConnectionPoint = null;
            Guid CPGuid;

            // These 16 bytes are the interface ID of the outgoing event interface looked up below.
            // The Guid(byte[]) constructor throws ArgumentException unless the array holds exactly
            // 16 bytes. The array follows the Guid byte layout, so its order differs from the
            // usual string form and must not be rearranged to match it.
            CPGuid = new Guid(new byte[] { 0xDD, 0x0C, 0xF9, 0xF4, 0x20, 0xC6, 0x18, 0x41, 
                                           0x94, 0x5E, 0xCA, 0xA1, 0xBB, 0xEB, 0xA4, 0x35});

            // A failing result here, such as a container with no connection point for this ID,
            // surfaces as an exception. m_ConnectionPoint and the list then stay null, so the next
            // add simply retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref CPGuid, out TempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)TempConnectionPoint;

            // Each newly fetched connection point starts with a fresh, empty list, so cookies from
            // a released connection point are never kept alongside new ones.
            m_aEventSinkHelpers = new ArrayList();
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_PluginMenuItemClicked(_ISkypeEvents_PluginMenuItemClickedEventHandler Handler)
        {
            // Locking the provider serializes every add and remove, so Init runs once per
            // connection point and the list and connection point always change together. Any other
            // code that locks this same object contends for the same lock.
            lock (this)
            {
                // Only the first add after construction, or after the last removal, fetches the
                // connection point; every later add reuses it.
                if (m_ConnectionPoint == null)
                    Init();

                // A new helper is made on every call. Adding the same handler twice advises two
                // sinks with two cookies, and each remove takes away only one of them.
                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Advise runs before the delegate is stored, so for a moment the connection point
                // holds a sink whose delegate field is still null. If Advise throws, the helper is
                // never listed and no cookie is kept.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                // The cookie is the only handle Unadvise accepts, so it has to stay with the
                // helper it belongs to.
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_PluginMenuItemClickedDelegate = Handler;

                // A helper is listed only after Advise succeeded, so every listed helper carries a
                // live cookie.
                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_PluginMenuItemClicked(_ISkypeEvents_PluginMenuItemClickedEventHandler Handler)
        {
            lock (this)
            {
                // Null means no handler of any kind is attached, and the call changes nothing.
                if (m_aEventSinkHelpers != null)
                {
                    // Read once before the loop. It also decides below whether the removed helper
                    // was the last one.
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        // The list only ever receives sink helpers from the add_ methods, so this
                        // cast does not yield null here.
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Helpers made for other events leave this field null and are passed over.
                        // Delegate Equals compares target and method, so a delegate rebuilt from
                        // the same method and object still matches. A null Handler matches
                        // nothing.
                        if (SinkHelper.m_PluginMenuItemClickedDelegate != null && SinkHelper.m_PluginMenuItemClickedDelegate.Equals(Handler))
                        {
                            // Only the first matching helper is removed; a handler added twice
                            // needs two removes.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie from Advise ends exactly this sink's connection. Other
                            // sinks on the same connection point keep receiving events.
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount is the count before RemoveAt, so 1 means the list has
                            // just become empty. Example: with one PluginMenuItemClicked handler
                            // and one Reply handler attached, removing this one sees HelperCount 2
                            // and keeps the connection point; removing the Reply handler
                            // afterwards sees 1 and releases it.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Both fields go back to null together, so the next add of any
                                // event calls Init and fetches the connection point again. The
                                // released wrapper must not be touched after ReleaseComObject,
                                // which is why no reference to it is kept.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Leaving after one match is required: the loop bound still holds the
                            // old HelperCount, so continuing would index past the end of the
                            // shortened list.
                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_WallpaperChanged(_ISkypeEvents_WallpaperChangedEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same WallpaperChanged handler
                // twice leaves two advised sinks and two cookies.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_WallpaperChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_WallpaperChanged(_ISkypeEvents_WallpaperChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_WallpaperChanged have
                        // m_WallpaperChangedDelegate set; all others keep it null and are passed
                        // over.
                        if (SinkHelper.m_WallpaperChangedDelegate != null && SinkHelper.m_WallpaperChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_FileTransferStatusChanged(_ISkypeEvents_FileTransferStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_FileTransferStatusChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_FileTransferStatusChanged(_ISkypeEvents_FileTransferStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_FileTransferStatusChangedDelegate != null && SinkHelper.m_FileTransferStatusChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one FileTransferStatusChanged handler and one Mute
                            // handler, removing this one sees HelperCount 2 and keeps the
                            // connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_CallTransferStatusChanged(_ISkypeEvents_CallTransferStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_CallTransferStatusChanged later passes
                // to Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CallTransferStatusChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_CallTransferStatusChanged(_ISkypeEvents_CallTransferStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_CallTransferStatusChangedDelegate != null && SinkHelper.m_CallTransferStatusChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_ChatMembersChanged(_ISkypeEvents_ChatMembersChangedEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same ChatMembersChanged handler
                // twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ChatMembersChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_ChatMembersChanged(_ISkypeEvents_ChatMembersChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_ChatMembersChangedDelegate != null && SinkHelper.m_ChatMembersChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_ChatMemberRoleChanged(_ISkypeEvents_ChatMemberRoleChangedEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ChatMemberRoleChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_ChatMemberRoleChanged(_ISkypeEvents_ChatMemberRoleChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_ChatMemberRoleChanged have
                        // m_ChatMemberRoleChangedDelegate set; all others are passed over.
                        if (SinkHelper.m_ChatMemberRoleChangedDelegate != null && SinkHelper.m_ChatMemberRoleChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_CallVideoStatusChanged(_ISkypeEvents_CallVideoStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_CallVideoStatusChanged later passes to
                // Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CallVideoStatusChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_CallVideoStatusChanged(_ISkypeEvents_CallVideoStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_CallVideoStatusChangedDelegate != null && SinkHelper.m_CallVideoStatusChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one CallVideoStatusChanged handler and one Error
                            // handler, removing this one sees HelperCount 2 and keeps the
                            // connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_CallVideoSendStatusChanged(_ISkypeEvents_CallVideoSendStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so the same CallVideoSendStatusChanged handler
                // added twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CallVideoSendStatusChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_CallVideoSendStatusChanged(_ISkypeEvents_CallVideoSendStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_CallVideoSendStatusChangedDelegate != null && SinkHelper.m_CallVideoSendStatusChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_CallVideoReceiveStatusChanged(_ISkypeEvents_CallVideoReceiveStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CallVideoReceiveStatusChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_CallVideoReceiveStatusChanged(_ISkypeEvents_CallVideoReceiveStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_CallVideoReceiveStatusChangedDelegate != null && SinkHelper.m_CallVideoReceiveStatusChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_Command(_ISkypeEvents_CommandEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_Command later passes to Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CommandDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_Command(_ISkypeEvents_CommandEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_Command have m_CommandDelegate set; all others
                        // keep it null and are passed over.
                        if (SinkHelper.m_CommandDelegate != null && SinkHelper.m_CommandDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_Reply(_ISkypeEvents_ReplyEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same Reply handler twice leaves
                // two advised sinks and two cookies.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ReplyDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_Reply(_ISkypeEvents_ReplyEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_ReplyDelegate != null && SinkHelper.m_ReplyDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one Reply handler and one Command handler, removing
                            // this one sees HelperCount 2 and keeps the connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_Error(_ISkypeEvents_ErrorEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ErrorDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_Error(_ISkypeEvents_ErrorEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_ErrorDelegate != null && SinkHelper.m_ErrorDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_AttachmentStatus(_ISkypeEvents_AttachmentStatusEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_AttachmentStatus later passes to
                // Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_AttachmentStatusDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_AttachmentStatus(_ISkypeEvents_AttachmentStatusEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_AttachmentStatusDelegate != null && SinkHelper.m_AttachmentStatusDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_ConnectionStatus(_ISkypeEvents_ConnectionStatusEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same ConnectionStatus handler
                // twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ConnectionStatusDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_ConnectionStatus(_ISkypeEvents_ConnectionStatusEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_ConnectionStatus have
                        // m_ConnectionStatusDelegate set; all others are passed over.
                        if (SinkHelper.m_ConnectionStatusDelegate != null && SinkHelper.m_ConnectionStatusDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_UserStatus(_ISkypeEvents_UserStatusEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_UserStatusDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_UserStatus(_ISkypeEvents_UserStatusEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_UserStatusDelegate != null && SinkHelper.m_UserStatusDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one UserStatus handler and one CallStatus handler,
                            // removing this one sees HelperCount 2 and keeps the connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_OnlineStatus(_ISkypeEvents_OnlineStatusEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_OnlineStatus later passes to Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_OnlineStatusDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_OnlineStatus(_ISkypeEvents_OnlineStatusEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_OnlineStatusDelegate != null && SinkHelper.m_OnlineStatusDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_CallStatus(_ISkypeEvents_CallStatusEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same CallStatus handler twice
                // leaves two advised sinks and two cookies.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CallStatusDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_CallStatus(_ISkypeEvents_CallStatusEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_CallStatusDelegate != null && SinkHelper.m_CallStatusDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_CallHistory(_ISkypeEvents_CallHistoryEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CallHistoryDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_CallHistory(_ISkypeEvents_CallHistoryEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_CallHistory have m_CallHistoryDelegate set; all
                        // others are passed over.
                        if (SinkHelper.m_CallHistoryDelegate != null && SinkHelper.m_CallHistoryDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_Mute(_ISkypeEvents_MuteEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_Mute later passes to Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_MuteDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_Mute(_ISkypeEvents_MuteEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_MuteDelegate != null && SinkHelper.m_MuteDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one Mute handler and one MessageStatus handler,
                            // removing this one sees HelperCount 2 and keeps the connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_MessageStatus(_ISkypeEvents_MessageStatusEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same MessageStatus handler
                // twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_MessageStatusDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_MessageStatus(_ISkypeEvents_MessageStatusEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_MessageStatusDelegate != null && SinkHelper.m_MessageStatusDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_MessageHistory(_ISkypeEvents_MessageHistoryEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_MessageHistoryDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_MessageHistory(_ISkypeEvents_MessageHistoryEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_MessageHistoryDelegate != null && SinkHelper.m_MessageHistoryDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_AutoAway(_ISkypeEvents_AutoAwayEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_AutoAway later passes to Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_AutoAwayDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_AutoAway(_ISkypeEvents_AutoAwayEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_AutoAway have m_AutoAwayDelegate set; all
                        // others keep it null and are passed over.
                        if (SinkHelper.m_AutoAwayDelegate != null && SinkHelper.m_AutoAwayDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_CallDtmfReceived(_ISkypeEvents_CallDtmfReceivedEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same CallDtmfReceived handler
                // twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CallDtmfReceivedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_CallDtmfReceived(_ISkypeEvents_CallDtmfReceivedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_CallDtmfReceivedDelegate != null && SinkHelper.m_CallDtmfReceivedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one CallDtmfReceived handler and one CallStatus
                            // handler, removing this one sees HelperCount 2 and keeps the
                            // connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_VoicemailStatus(_ISkypeEvents_VoicemailStatusEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_VoicemailStatusDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_VoicemailStatus(_ISkypeEvents_VoicemailStatusEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_VoicemailStatusDelegate != null && SinkHelper.m_VoicemailStatusDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_ApplicationConnecting(_ISkypeEvents_ApplicationConnectingEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_ApplicationConnecting later passes to
                // Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ApplicationConnectingDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_ApplicationConnecting(_ISkypeEvents_ApplicationConnectingEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_ApplicationConnectingDelegate != null && SinkHelper.m_ApplicationConnectingDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_ApplicationStreams(_ISkypeEvents_ApplicationStreamsEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same ApplicationStreams handler
                // twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ApplicationStreamsDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_ApplicationStreams(_ISkypeEvents_ApplicationStreamsEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_ApplicationStreams have
                        // m_ApplicationStreamsDelegate set; all others are passed over.
                        if (SinkHelper.m_ApplicationStreamsDelegate != null && SinkHelper.m_ApplicationStreamsDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_ApplicationDatagram(_ISkypeEvents_ApplicationDatagramEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ApplicationDatagramDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_ApplicationDatagram(_ISkypeEvents_ApplicationDatagramEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_ApplicationDatagramDelegate != null && SinkHelper.m_ApplicationDatagramDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one ApplicationDatagram handler and one
                            // ApplicationStreams handler, removing this one sees HelperCount 2 and
                            // keeps the connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_ApplicationSending(_ISkypeEvents_ApplicationSendingEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_ApplicationSending later passes to
                // Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ApplicationSendingDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_ApplicationSending(_ISkypeEvents_ApplicationSendingEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_ApplicationSendingDelegate != null && SinkHelper.m_ApplicationSendingDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_ApplicationReceiving(_ISkypeEvents_ApplicationReceivingEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same ApplicationReceiving
                // handler twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ApplicationReceivingDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_ApplicationReceiving(_ISkypeEvents_ApplicationReceivingEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_ApplicationReceivingDelegate != null && SinkHelper.m_ApplicationReceivingDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_ContactsFocused(_ISkypeEvents_ContactsFocusedEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_ContactsFocusedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_ContactsFocused(_ISkypeEvents_ContactsFocusedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_ContactsFocused have m_ContactsFocusedDelegate
                        // set; all others are passed over.
                        if (SinkHelper.m_ContactsFocusedDelegate != null && SinkHelper.m_ContactsFocusedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_GroupVisible(_ISkypeEvents_GroupVisibleEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_GroupVisible later passes to Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_GroupVisibleDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_GroupVisible(_ISkypeEvents_GroupVisibleEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_GroupVisibleDelegate != null && SinkHelper.m_GroupVisibleDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one GroupVisible handler and one GroupExpanded
                            // handler, removing this one sees HelperCount 2 and keeps the
                            // connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_GroupExpanded(_ISkypeEvents_GroupExpandedEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same GroupExpanded handler
                // twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_GroupExpandedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_GroupExpanded(_ISkypeEvents_GroupExpandedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_GroupExpandedDelegate != null && SinkHelper.m_GroupExpandedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_GroupUsers(_ISkypeEvents_GroupUsersEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_GroupUsersDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_GroupUsers(_ISkypeEvents_GroupUsersEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_GroupUsersDelegate != null && SinkHelper.m_GroupUsersDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_GroupDeleted(_ISkypeEvents_GroupDeletedEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_GroupDeleted later passes to Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_GroupDeletedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_GroupDeleted(_ISkypeEvents_GroupDeletedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_GroupDeleted have m_GroupDeletedDelegate set;
                        // all others are passed over.
                        if (SinkHelper.m_GroupDeletedDelegate != null && SinkHelper.m_GroupDeletedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_UserMood(_ISkypeEvents_UserMoodEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same UserMood handler twice
                // leaves two advised sinks and two cookies.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_UserMoodDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_UserMood(_ISkypeEvents_UserMoodEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_UserMoodDelegate != null && SinkHelper.m_UserMoodDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one UserMood handler and one OnlineStatus handler,
                            // removing this one sees HelperCount 2 and keeps the connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_SmsMessageStatusChanged(_ISkypeEvents_SmsMessageStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_SmsMessageStatusChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_SmsMessageStatusChanged(_ISkypeEvents_SmsMessageStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_SmsMessageStatusChangedDelegate != null && SinkHelper.m_SmsMessageStatusChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_SmsTargetStatusChanged(_ISkypeEvents_SmsTargetStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_SmsTargetStatusChanged later passes to
                // Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_SmsTargetStatusChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_SmsTargetStatusChanged(_ISkypeEvents_SmsTargetStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_SmsTargetStatusChangedDelegate != null && SinkHelper.m_SmsTargetStatusChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_CallInputStatusChanged(_ISkypeEvents_CallInputStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                // This event shares the connection point with every other event; only the first
                // handler of any kind triggers Init.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same CallInputStatusChanged
                // handler twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CallInputStatusChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_CallInputStatusChanged(_ISkypeEvents_CallInputStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Only helpers made by add_CallInputStatusChanged have
                        // m_CallInputStatusChangedDelegate set; all others are passed over.
                        if (SinkHelper.m_CallInputStatusChangedDelegate != null && SinkHelper.m_CallInputStatusChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // HelperCount counts helpers of every event, so this branch runs only
                            // when no handler of any kind remains.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_AsyncSearchUsersFinished(_ISkypeEvents_AsyncSearchUsersFinishedEventHandler Handler)
        {
            lock (this)
            {
                // Reuses the connection point whenever any handler, of this or another event, is
                // already attached.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The delegate is stored only after Advise returns; if Advise throws, nothing is
                // listed.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_AsyncSearchUsersFinishedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_AsyncSearchUsersFinished(_ISkypeEvents_AsyncSearchUsersFinishedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // Matches by delegate equality, so a delegate rebuilt from the same method
                        // and target still finds its helper.
                        if (SinkHelper.m_AsyncSearchUsersFinishedDelegate != null && SinkHelper.m_AsyncSearchUsersFinishedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Example: with one AsyncSearchUsersFinished handler and one Error
                            // handler, removing this one sees HelperCount 2 and keeps the
                            // connection point.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_CallSeenStatusChanged(_ISkypeEvents_CallSeenStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                // After the last handler of any kind was removed, this fetches the connection
                // point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // The cookie returned here is what remove_CallSeenStatusChanged later passes to
                // Unadvise.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_CallSeenStatusChangedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_CallSeenStatusChanged(_ISkypeEvents_CallSeenStatusChangedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // The first equal delegate wins; a handler added twice is removed one
                        // registration per call.
                        if (SinkHelper.m_CallSeenStatusChangedDelegate != null && SinkHelper.m_CallSeenStatusChangedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Releasing nulls both fields, so the next add of any event goes
                            // through Init again.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // Adds the client's handler to the connection's list of sinks by calling the IConnectionPoint interface's
        // Advise method, which the server implements to accept the client's sink interface. Creates a SinkHelper
        // object for each event-delegate pair.
        public void add_PluginEventClicked(_ISkypeEvents_PluginEventClickedEventHandler Handler)
        {
            lock (this)
            {
                // Init leaves both fields null when it throws, so a failed first add can simply be
                // retried.
                if (m_ConnectionPoint == null)
                    Init();

                _ISkypeEvents_SinkHelper SinkHelper = new _ISkypeEvents_SinkHelper();
                Int32 Cookie;

                // Each call advises its own sink, so attaching the same PluginEventClicked handler
                // twice leaves two advised sinks.
                m_ConnectionPoint.Advise(SinkHelper, out Cookie);
                SinkHelper.m_dwCookie = Cookie;
                SinkHelper.m_PluginEventClickedDelegate = Handler;

                m_aEventSinkHelpers.Add(SinkHelper);
            }
            return;
        }

        // Removes the client's handler from the connection point's list of sinks by calling the
        // IConnectionPoint interface's Unadvise method, which the connection point implements to end its
        // advisory role for the client's sink interface.
        public void remove_PluginEventClicked(_ISkypeEvents_PluginEventClickedEventHandler Handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    Int32 HelperCount = m_aEventSinkHelpers.Count;
                    _ISkypeEvents_SinkHelper SinkHelper;

                    for (Int32 i = 0; i < HelperCount; i++)
                    {
                        SinkHelper = m_aEventSinkHelpers[i] as _ISkypeEvents_SinkHelper;

                        // A null or never-added Handler finds no match, and the call returns with
                        // nothing changed.
                        if (SinkHelper.m_PluginEventClickedDelegate != null && SinkHelper.m_PluginEventClickedDelegate.Equals(Handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(SinkHelper.m_dwCookie);

                            // Counted before RemoveAt: a value of 1 means the list has just become
                            // empty, whichever event its other helpers served.
                            if (HelperCount == 1)    // If we removed the last sink, release our CP
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            return;
        }

        // The events of _ISkypeEvents_Event, each forwarded to the add_/remove_ pair above.

        event _ISkypeEvents_PluginMenuItemClickedEventHandler _ISkypeEvents_Event.PluginMenuItemClicked
        {
            add { add_PluginMenuItemClicked(value); }
            remove { remove_PluginMenuItemClicked(value); }
        }

        event _ISkypeEvents_WallpaperChangedEventHandler _ISkypeEvents_Event.WallpaperChanged
        {
            add { add_WallpaperChanged(value); }
            remove { remove_WallpaperChanged(value); }
        }

        event _ISkypeEvents_FileTransferStatusChangedEventHandler _ISkypeEvents_Event.FileTransferStatusChanged
        {
            add { add_FileTransferStatusChanged(value); }
            remove { remove_FileTransferStatusChanged(value); }
        }

        event _ISkypeEvents_CallTransferStatusChangedEventHandler _ISkypeEvents_Event.CallTransferStatusChanged
        {
            add { add_CallTransferStatusChanged(value); }
            remove { remove_CallTransferStatusChanged(value); }
        }

        event _ISkypeEvents_ChatMembersChangedEventHandler _ISkypeEvents_Event.ChatMembersChanged
        {
            add { add_ChatMembersChanged(value); }
            remove { remove_ChatMembersChanged(value); }
        }

        event _ISkypeEvents_ChatMemberRoleChangedEventHandler _ISkypeEvents_Event.ChatMemberRoleChanged
        {
            add { add_ChatMemberRoleChanged(value); }
            remove { remove_ChatMemberRoleChanged(value); }
        }

        event _ISkypeEvents_CallVideoStatusChangedEventHandler _ISkypeEvents_Event.CallVideoStatusChanged
        {
            add { add_CallVideoStatusChanged(value); }
            remove { remove_CallVideoStatusChanged(value); }
        }

        event _ISkypeEvents_CallVideoSendStatusChangedEventHandler _ISkypeEvents_Event.CallVideoSendStatusChanged
        {
            add { add_CallVideoSendStatusChanged(value); }
            remove { remove_CallVideoSendStatusChanged(value); }
        }

        event _ISkypeEvents_CallVideoReceiveStatusChangedEventHandler _ISkypeEvents_Event.CallVideoReceiveStatusChanged
        {
            add { add_CallVideoReceiveStatusChanged(value); }
            remove { remove_CallVideoReceiveStatusChanged(value); }
        }

        event _ISkypeEvents_CommandEventHandler _ISkypeEvents_Event.Command
        {
            add { add_Command(value); }
            remove { remove_Command(value); }
        }

        event _ISkypeEvents_ReplyEventHandler _ISkypeEvents_Event.Reply
        {
            add { add_Reply(value); }
            remove { remove_Reply(value); }
        }

        event _ISkypeEvents_ErrorEventHandler _ISkypeEvents_Event.Error
        {
            add { add_Error(value); }
            remove { remove_Error(value); }
        }

        event _ISkypeEvents_AttachmentStatusEventHandler _ISkypeEvents_Event.AttachmentStatus
        {
            add { add_AttachmentStatus(value); }
            remove { remove_AttachmentStatus(value); }
        }

        event _ISkypeEvents_ConnectionStatusEventHandler _ISkypeEvents_Event.ConnectionStatus
        {
            add { add_ConnectionStatus(value); }
            remove { remove_ConnectionStatus(value); }
        }

        event _ISkypeEvents_UserStatusEventHandler _ISkypeEvents_Event.UserStatus
        {
            add { add_UserStatus(value); }
            remove { remove_UserStatus(value); }
        }

        event _ISkypeEvents_OnlineStatusEventHandler _ISkypeEvents_Event.OnlineStatus
        {
            add { add_OnlineStatus(value); }
            remove { remove_OnlineStatus(value); }
        }

        event _ISkypeEvents_CallStatusEventHandler _ISkypeEvents_Event.CallStatus
        {
            add { add_CallStatus(value); }
            remove { remove_CallStatus(value); }
        }

        event _ISkypeEvents_CallHistoryEventHandler _ISkypeEvents_Event.CallHistory
        {
            add { add_CallHistory(value); }
            remove { remove_CallHistory(value); }
        }

        event _ISkypeEvents_MuteEventHandler _ISkypeEvents_Event.Mute
        {
            add { add_Mute(value); }
            remove { remove_Mute(value); }
        }

        event _ISkypeEvents_MessageStatusEventHandler _ISkypeEvents_Event.MessageStatus
        {
            add { add_MessageStatus(value); }
            remove { remove_MessageStatus(value); }
        }

        event _ISkypeEvents_MessageHistoryEventHandler _ISkypeEvents_Event.MessageHistory
        {
            add { add_MessageHistory(value); }
            remove { remove_MessageHistory(value); }
        }

        event _ISkypeEvents_AutoAwayEventHandler _ISkypeEvents_Event.AutoAway
        {
            add { add_AutoAway(value); }
            remove { remove_AutoAway(value); }
        }

        event _ISkypeEvents_CallDtmfReceivedEventHandler _ISkypeEvents_Event.CallDtmfReceived
        {
            add { add_CallDtmfReceived(value); }
            remove { remove_CallDtmfReceived(value); }
        }

        event _ISkypeEvents_VoicemailStatusEventHandler _ISkypeEvents_Event.VoicemailStatus
        {
            add { add_VoicemailStatus(value); }
            remove { remove_VoicemailStatus(value); }
        }

        event _ISkypeEvents_ApplicationConnectingEventHandler _ISkypeEvents_Event.ApplicationConnecting
        {
            add { add_ApplicationConnecting(value); }
            remove { remove_ApplicationConnecting(value); }
        }

        event _ISkypeEvents_ApplicationStreamsEventHandler _ISkypeEvents_Event.ApplicationStreams
        {
            add { add_ApplicationStreams(value); }
            remove { remove_ApplicationStreams(value); }
        }

        event _ISkypeEvents_ApplicationDatagramEventHandler _ISkypeEvents_Event.ApplicationDatagram
        {
            add { add_ApplicationDatagram(value); }
            remove { remove_ApplicationDatagram(value); }
        }

        event _ISkypeEvents_ApplicationSendingEventHandler _ISkypeEvents_Event.ApplicationSending
        {
            add { add_ApplicationSending(value); }
            remove { remove_ApplicationSending(value); }
        }

        event _ISkypeEvents_ApplicationReceivingEventHandler _ISkypeEvents_Event.ApplicationReceiving
        {
            add { add_ApplicationReceiving(value); }
            remove { remove_ApplicationReceiving(value); }
        }

        event _ISkypeEvents_ContactsFocusedEventHandler _ISkypeEvents_Event.ContactsFocused
        {
            add { add_ContactsFocused(value); }
            remove { remove_ContactsFocused(value); }
        }

        event _ISkypeEvents_GroupVisibleEventHandler _ISkypeEvents_Event.GroupVisible
        {
            add { add_GroupVisible(value); }
            remove { remove_GroupVisible(value); }
        }

        event _ISkypeEvents_GroupExpandedEventHandler _ISkypeEvents_Event.GroupExpanded
        {
            add { add_GroupExpanded(value); }
            remove { remove_GroupExpanded(value); }
        }

        event _ISkypeEvents_GroupUsersEventHandler _ISkypeEvents_Event.GroupUsers
        {
            add { add_GroupUsers(value); }
            remove { remove_GroupUsers(value); }
        }

        event _ISkypeEvents_GroupDeletedEventHandler _ISkypeEvents_Event.GroupDeleted
        {
            add { add_GroupDeleted(value); }
            remove { remove_GroupDeleted(value); }
        }

        event _ISkypeEvents_UserMoodEventHandler _ISkypeEvents_Event.UserMood
        {
            add { add_UserMood(value); }
            remove { remove_UserMood(value); }
        }

        event _ISkypeEvents_SmsMessageStatusChangedEventHandler _ISkypeEvents_Event.SmsMessageStatusChanged
        {
            add { add_SmsMessageStatusChanged(value); }
            remove { remove_SmsMessageStatusChanged(value); }
        }

        event _ISkypeEvents_SmsTargetStatusChangedEventHandler _ISkypeEvents_Event.SmsTargetStatusChanged
        {
            add { add_SmsTargetStatusChanged(value); }
            remove { remove_SmsTargetStatusChanged(value); }
        }

        event _ISkypeEvents_CallInputStatusChangedEventHandler _ISkypeEvents_Event.CallInputStatusChanged
        {
            add { add_CallInputStatusChanged(value); }
            remove { remove_CallInputStatusChanged(value); }
        }

        event _ISkypeEvents_AsyncSearchUsersFinishedEventHandler _ISkypeEvents_Event.AsyncSearchUsersFinished
        {
            add { add_AsyncSearchUsersFinished(value); }
            remove { remove_AsyncSearchUsersFinished(value); }
        }

        event _ISkypeEvents_CallSeenStatusChangedEventHandler _ISkypeEvents_Event.CallSeenStatusChanged
        {
            add { add_CallSeenStatusChanged(value); }
            remove { remove_CallSeenStatusChanged(value); }
        }

        event _ISkypeEvents_PluginEventClickedEventHandler _ISkypeEvents_Event.PluginEventClicked
        {
            add { add_PluginEventClicked(value); }
            remove { remove_PluginEventClicked(value); }
        }
    }
}
