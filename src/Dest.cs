namespace BelsaLio
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of DestClass: it carries IDest's Guid, so `new Dest()` creates the
    /// engine object through CoCreateInstance.
    /// </summary>
    [ComImport, Guid("F092A542-5F97-4AFD-886A-1B23A7F04BC8"), CoClass(typeof(DestClass))]
    public interface Dest : IDest, _IDestEvents_Event
    {
    }

    [ComImport, Guid("300C9602-07DD-4C31-A831-E1D5A31BF355"), CoClass(typeof(DestMapListClass))]
    public interface DestMapList : IDestMapList
    {
    }

    [ComImport, Guid("468EA2FC-125A-4CDB-A9A2-1F7390B4118C"), CoClass(typeof(DestPointArrayClass))]
    public interface DestPointArray : IDestPointArray
    {
    }

    [ComImport, Guid("924F195C-36F6-4C7F-A56B-6DB16FFC9543"), CoClass(typeof(DrumBufferClass))]
    public interface DrumBuffer : IDrumBuffer
    {
    }

    [ComImport, Guid("BE96B1A3-CB5C-468B-932F-5FDF81708E03"), CoClass(typeof(DestManeuverListClass))]
    public interface DestManeuverList : IDestManeuverList
    {
    }

    /// <summary>
    /// The engine's own objects that IDest hands out and takes back; the library calls none of
    /// their members.
    /// </summary>
    [ComImport, Guid("21D91451-5B37-4DE0-B0ED-7F80AFBA31D7")]
    public interface DestPoint
    {
    }

    [ComImport, Guid("72CF8A29-5960-42FD-BFEA-ACBC9438BC7D")]
    public interface DestIDArray
    {
    }

    [ComImport, Guid("E9F66FDB-B6A3-4336-8324-388CAC7754F0")]
    public interface DestStringArray
    {
    }

    [ComImport, Guid("3F2BFA4E-1C97-4EEF-BCDF-86EC01A95ABE")]
    public interface DestMapInfo
    {
    }

    [ComImport, Guid("19BC9DA8-8C60-4769-BAEF-070189783497")]
    public interface DestMotionParamInfo
    {
    }

    [ComImport, Guid("B34212E3-E4CC-4211-B3FA-16DE9B6F4306")]
    public interface DestRouteParamInfo
    {
    }

    [ComImport, Guid("D6678C13-8FF0-4328-8873-19B91448F5E6")]
    public interface DestGPSData
    {
    }

    /// <summary>
    /// The event interface of DestClass; the runtime serves it through _IDestEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IDestEvents), typeof(_IDestEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IDestEvents_Event
    {
        event _IDestEvents_OnBelmelixEventEventHandler OnBelmelixEvent;
    }

    /// _IDestEvents_EventProvider
    internal sealed partial class _IDestEvents_EventProvider
    {
        
        event _IDestEvents_OnBelmelixEventEventHandler _IDestEvents_Event.OnBelmelixEvent
        {
            add
            {
                this.add_OnBelmelixEvent(value);
            }
            remove
            {
                this.remove_OnBelmelixEvent(value);
            }
        }
        
        /// <summary>
        /// The clean-up that Dispose calls: every sink still advised is unadvised and the
        /// connection point is released.
        /// </summary>
        public void Finalize()
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((this.m_ConnectionPoint != null))
                {
                    int tempCount = this.m_aEventSinkHelpers.Count;
                    int iIndex = 0;
                    for (; (iIndex < tempCount); iIndex = (iIndex + 1))
                    {
                        _IDestEvents_SinkHelper tempSinkHelper = ((_IDestEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
