using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace mic
{
	#region Event interface __UserControl1_EventProvider
	/// <summary>
	///This class supports the event infrastructure and is not intended to be used directly from your code.
	///Supports the connectionpoint infrastructure for the __UserControl1_Event interface
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ComVisible(false)]
	internal sealed partial class __UserControl1_EventProvider : __UserControl1_Event, IDisposable
	{
#region IConnectionPointContainer member variables

        /// <summary>
        ///IConnectionPointContainer object that we retrieved our IConnectionPoint from
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        ///List of the event sink helpers attached to the connection point
        /// </summary>
        private ArrayList m_aEventSinkHelpers; // List<EventSinkHelper>

        /// <summary>
        ///Encapsulated COM connectionpoint that this class manages connections for
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

#endregion

        /// <summary>
        ///ThisInitialization is called from the constructor after the IConnectionPointContainer object
        ///has been appropriately set during construction. In this method, we get the IConnectionPoint
        ///interface and construct our EventSinkHelperList object;
        /// </summary>
        private void  Init()
		{
            // This identifier must match the event interface the control advertises, or the lookup
            // below finds no connection point.
            Guid eventInterfaceId = typeof(__UserControl1).GUID;
            // If the container has no connection point for this interface, the failed HRESULT
            // surfaces as a COM exception, and m_ConnectionPoint stays unset.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventInterfaceId, out m_ConnectionPoint);

            // The list starts empty and holds one helper per attached sink.
            m_aEventSinkHelpers = new ArrayList();
		}

        /// <summary>
        ///Cleanup mirror of Init: unadvises every event sink helper from the connection point and
        ///releases it. Nothing to do when no connection point was found.
        /// </summary>
        private void Finalize()
		{
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    return;
                foreach (__UserControl1_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
            }
		}

        /// <summary>
        ///Constructor for __UserControl1_EventProvider. The pubObjWithCPC argument is a managed object that
        ///implements the IConnectionPointContainer interface.
        /// </summary>
        /// <param name="pubObjWithCPC">Object implementing IConnectionPointContainer interface</param>
        public __UserControl1_EventProvider (object pubObjWithCPC)
		{
            // Init reads this field, so it must be set before Init runs. An object that does not
            // implement IConnectionPointContainer fails here with InvalidCastException.
            m_ConnectionPointContainer = (IConnectionPointContainer)pubObjWithCPC;
            Init();
        }

#region IDisposable Members

		public void Dispose()
		{
			Finalize();
			// Cleanup has already run, so the finalizer is skipped so that it does not run a
			// second time.
			GC.SuppressFinalize(this);
		}
#endregion
    }
#endregion
}
