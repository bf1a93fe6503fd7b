/*
 * Connects .NET handlers for the OnError event to a COM object's connection point. The constructor
 * only stores the object. The first handler added runs Init, which finds the connection point and
 * creates the sink list. Each handler gets its own sink helper, which is advised on the connection
 * point, and removing a handler unadvises its sink. When the last sink is removed, the connection
 * point is released and both fields are reset, so a later add starts over. Add, remove and the
 * finalizer all lock on the provider instance.
 */
#pragma warning disable 1591

namespace NorvoRa
{
    internal sealed partial class __xnErrors_EventProvider : global::NorvoRa.__xnErrors_Event, global::System.IDisposable
    {
        /// <summary>
        /// Set once by the constructor and read only by Init to look up the connection point.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per added handler, in add order. It is null before the first add and
        /// again after the last handler is removed.
        /// </summary>
        private global::System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means either never initialized or torn down after the last remove. Add checks it to
        /// decide whether Init must run.
        /// </summary>
        private global::System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        // Methods
        private void Init()
        {
            // Interface id that the container is asked for. It must match an id the COM object
            // exposes, or the lookup fails.
            global::System.Guid eventsGuid = new global::System.Guid(new byte[] { 49, 203, 52, 209, 227, 84, 38, 74, 155, 26, 203, 151, 228, 198, 2, 199 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            // The list is created only after the lookup, so a failed lookup leaves the connection
            // point null and the next add retries Init.
            this.m_aEventSinkHelpers = new global::System.Collections.ArrayList();
        }
        
        public event global::NorvoRa.__xnErrors_OnErrorEventHandler OnError
        {
            add
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    // Runs on the first add and again after the last handler was removed, because
                    // remove clears the connection point.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // A new sink is made per add, even for a delegate already added, so each add
                    // has its own cookie and its own matching remove.
                    global::NorvoRa.__xnErrors_SinkHelper sinkHelper = new global::NorvoRa.__xnErrors_SinkHelper();
                    // Advise returns the cookie before the delegate is stored. If Advise throws, the
                    // sink is never added to the list, and the lock is still released by finally.
                    this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                    sinkHelper.m_OnErrorDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                global::System.Threading.Monitor.Enter(this);
                try
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Count is read before any removal. The loop always breaks right after
                        // RemoveAt, so the old count never indexes past the shrunk list.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 < count)
                        {
                            do
                            {
                                global::NorvoRa.__xnErrors_SinkHelper sinkHelper = (global::NorvoRa.__xnErrors_SinkHelper) this.m_aEventSinkHelpers[index];
                                // Only the first sink whose delegate equals value is removed, so a
                                // delegate added twice needs two removes. A value that was never
                                // added changes nothing.
                                if (sinkHelper.m_OnErrorDelegate != null && sinkHelper.m_OnErrorDelegate.Equals(value))
                                {
                                    this.m_aEventSinkHelpers.RemoveAt(index);
                                    this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                    // Count is the size before removal, so count > 1 means other
                                    // sinks remain. With two handlers, count is 2 and the
                                    // connection point stays; with one, count is 1 and teardown
                                    // follows.
                                    if (count > 1)
                                    {
                                        break;
                                    }
                                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                    break;
                                }
                                index++;
                            }
                            while (index < count);
                        }
                    }
                }
                finally
                {
                    global::System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only casts and stores the object; no COM call happens until the first add. An object
        /// that is not a connection point container makes this cast throw.
        /// </summary>
        public __xnErrors_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (global::System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }
        
        public void Dispose()
        {
            // Runs this instance's finalizer body via reflection; Object.Finalize is virtual, so
            // Invoke reaches the override. SuppressFinalize then stops the collector from running
            // it again.
            typeof(object).GetMethod("Finalize", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The cleanup that Dispose runs: unadvises every sink and releases the connection point.
        /// </summary>
        ~__xnErrors_EventProvider()
        {
            global::System.Threading.Monitor.Enter(this);
            try
            {
                // Null after teardown or when nothing was ever added. This check also keeps the
                // code from reading the list, which is null after teardown.
                if (this.m_ConnectionPoint != null)
                {
                    // The list is non-null whenever the connection point is set, because Init
                    // creates both and remove clears both together.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        this.m_ConnectionPoint.Unadvise(((global::NorvoRa.__xnErrors_SinkHelper) this.m_aEventSinkHelpers[index]).m_dwCookie);
                    }
                    global::System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (global::System.Exception)
            {
                // The source may already be gone; a finalizer has no caller to report that to.
            }
            finally
            {
                global::System.Threading.Monitor.Exit(this);
            }
        }
    }
}

#pragma warning restore 1591
