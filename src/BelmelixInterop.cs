namespace BelsaLio {
using System.Runtime.InteropServices;

///F_DEFAULT=0
///F_NOCONTROLS=0x1
///F_NOCAPTION=0x2
///F_NOSYSMENU=0x4
///F_SHOW_ABOUT_DLG=0x8
///F_SHOW_EXIT_DLG=0x10
///F_MODAL_DLG=0x20
///F_FULLSCREEN=0x40
///F_VISIBLE=0x80
public enum CREATE_BELMELIX_FLAG
{
    
    F_DEFAULT = 0,
    
    F_NOCONTROLS = 1,
    
    F_NOCAPTION = 2,
    
    F_NOSYSMENU = 4,
    
    F_SHOW_ABOUT_DLG = 8,
    
    F_SHOW_EXIT_DLG = 16,
    
    F_MODAL_DLG = 32,
    
    F_FULLSCREEN = 64,
    
    F_VISIBLE = 128,
}

///API_COMMAND_IS_DONE=0
///API_COMMAND_IS_FAILED=-1
///API_COMMAND_BELMELIX_OBJECT_NOT_EXIST=-2
///API_ROUTE_START_POINT_IS_BAD=-3
///API_ROUTE_FINISH_POINT_IS_BAD=-4
///API_ROUTE_PATH_NOT_FOUND=-5
///API_SHOW_POINT_OUT_OF_MAP=-6
///API_BELMELIX_WINDOW_NOT_EXIST=-7
///API_BELMELIX_INVALID_SCALE=-8
///API_COMMAND_WRONG_IMAGETYPE=-9
///API_RESTART_BELMELIX=-10
///API_BELMELIX_FATAL_ERROR=-11
///API_ROUTE_NOT_EXIST=-12
///API_INVALID_PARAMETER=-13
///API_BELMELIX_WINDOW_ALREADY_EXIST=-14
///API_MAP_OBJECT_NOT_EXIST=-15
///API_WRONG_ADDRESS=-16
///API_NO_INSTALLED_MAPS=-17
///API_EXIT_ON_ABOUT_DLG=-18
///API_EXIT_ON_SECURITY_EVENT=-19
///API_CURRENT_MAP_IS_DESTROYED=-20
///API_BELMELIX_SHOULD_BE_RELOADED=-21
///API_BELMELIX_WINDOW_CLOSE=-22
public enum CommandResult
{
    
    API_COMMAND_IS_DONE = 0,
    
    API_COMMAND_IS_FAILED = -1,
    
    API_COMMAND_BELMELIX_OBJECT_NOT_EXIST = -2,
    
    API_ROUTE_START_POINT_IS_BAD = -3,
    
    API_ROUTE_FINISH_POINT_IS_BAD = -4,
    
    API_ROUTE_PATH_NOT_FOUND = -5,
    
    API_SHOW_POINT_OUT_OF_MAP = -6,
    
    API_BELMELIX_WINDOW_NOT_EXIST = -7,
    
    API_BELMELIX_INVALID_SCALE = -8,
    
    API_COMMAND_WRONG_IMAGETYPE = -9,
    
    API_RESTART_BELMELIX = -10,
    
    API_BELMELIX_FATAL_ERROR = -11,
    
    API_ROUTE_NOT_EXIST = -12,
    
    API_INVALID_PARAMETER = -13,
    
    API_BELMELIX_WINDOW_ALREADY_EXIST = -14,
    
    API_MAP_OBJECT_NOT_EXIST = -15,
    
    API_WRONG_ADDRESS = -16,
    
    API_NO_INSTALLED_MAPS = -17,
    
    API_EXIT_ON_ABOUT_DLG = -18,
    
    API_EXIT_ON_SECURITY_EVENT = -19,
    
    API_CURRENT_MAP_IS_DESTROYED = -20,
    
    API_BELMELIX_SHOULD_BE_RELOADED = -21,
    
    API_BELMELIX_WINDOW_CLOSE = -22,
}

///NIGHT_COLOR_MODE=0
///DAY_COLOR_MODE=1
public enum BELMELIX_COLOR_MODE
{
    
    NIGHT_COLOR_MODE = 0,
    
    DAY_COLOR_MODE = 1,
}

///DESTINATION_DLG=10
///ADDRESS_DLG=11
///POI_DLG=12
///FAVORITES_DLG=13
///HISTORY_DLG=14
///CONTACTS_DLG=15
///TRIPP_PLANNER_DLG=16
///AVOID_ROADS_DLG=17
///VIEW_DLG=20
///SWITCHMAP_DLG=21
///TURN_BY_TURN_DLG=22
///DRIVING_DIRECTION_DLG=23
///SHOW_ROUTE_DLG=24
///OPTIONS_DLG=30
///GENERAL_SETTINGS_DLG=31
///MAP_SETTINGS_DLG=32
///ROUTE_SETTINGS_DLG=33
///ALLERT_SETTINGS_DLG=34
///GPS_STATUS_DLG=35
///LOOK_AND_FEEL_DLG=36
///PLAY_DLG=38
///BELMELIX_EXIT_DLG=40
public enum BELMELIX_DIALOG
{
    
    DESTINATION_DLG = 10,
    
    ADDRESS_DLG = 11,
    
    POI_DLG = 12,
    
    FAVORITES_DLG = 13,
    
    HISTORY_DLG = 14,
    
    CONTACTS_DLG = 15,
    
    TRIPP_PLANNER_DLG = 16,
    
    AVOID_ROADS_DLG = 17,
    
    VIEW_DLG = 20,
    
    SWITCHMAP_DLG = 21,
    
    TURN_BY_TURN_DLG = 22,
    
    DRIVING_DIRECTION_DLG = 23,
    
    SHOW_ROUTE_DLG = 24,
    
    OPTIONS_DLG = 30,
    
    GENERAL_SETTINGS_DLG = 31,
    
    MAP_SETTINGS_DLG = 32,
    
    ROUTE_SETTINGS_DLG = 33,
    
    ALLERT_SETTINGS_DLG = 34,
    
    GPS_STATUS_DLG = 35,
    
    LOOK_AND_FEEL_DLG = 36,
    
    PLAY_DLG = 38,
    
    BELMELIX_EXIT_DLG = 40,
}

///NORMAL_FONT_SIZE=0
///LARGE_FONT_SIZE=1
public enum BELMELIX_FONT_SIZE
{
    
    NORMAL_FONT_SIZE = 0,
    
    LARGE_FONT_SIZE = 1,
}

///SIRF=1
///NMEA=2
public enum BELMELIX_GPS_PROTOCOL
{
    
    SIRF = 1,
    
    NMEA = 2,
}

///NORMAL_LABELS=0
///LARGE_LABELS=1
public enum BELMELIX_MAP_LABELS
{
    
    NORMAL_LABELS = 0,
    
    LARGE_LABELS = 1,
}

///FORWARD_IS_UP=0
///NORTH_IS_UP=1
public enum BELMELIX_MAP_ORIENTATION
{
    
    FORWARD_IS_UP = 0,
    
    NORTH_IS_UP = 1,
}

///LATITUDE_LONGITUDE=1
///VELOCITY_ALTITUDE=2
///ETA_ETR=4
///DISTANCE=8
public enum BELMELIX_ON_MAP_INFORMATION
{
    
    LATITUDE_LONGITUDE = 1,
    
    VELOCITY_ALTITUDE = 2,
    
    ETA_ETR = 4,
    
    DISTANCE = 8,
}

///QUICKEST_ROUTE=0
///SHORTEST_ROUTE=1
public enum BELMELIX_ROUTE_GENERATION
{
    
    QUICKEST_ROUTE = 0,
    
    SHORTEST_ROUTE = 1,
}

///NAVIGATION_MODE=0
///PLANNER_MODE=1
public enum BELMELIX_ROUTING_MODE
{
    
    NAVIGATION_MODE = 0,
    
    PLANNER_MODE = 1,
}

///METRICS_MODE=0
///IMPERIAL_MODE=1
public enum BELMELIX_UNITS_MODE
{
    
    METRICS_MODE = 0,
    
    IMPERIAL_MODE = 1,
}

///FAST=8
///MEDIUM=10
///SLOW=20
public enum BELMELIX_VEHICLE_PROFILE
{
    
    FAST = 8,
    
    MEDIUM = 10,
    
    SLOW = 20,
}

///VIEW_2D=0
///VIEW_3D=1
///VIEW_BIRD_EYE=2
public enum BELMELIX_VIEW_MODE
{
    
    VIEW_2D = 0,
    
    VIEW_3D = 1,
    
    VIEW_BIRD_EYE = 2,
}

///NO_VISUAL_NOTIFICATION=0
///VERBAL_VISUAL_NOTIFICATION=1
///SIGN_VISUAL_NOTIFICATION=2
public enum BELMELIX_VISUAL_NOTIFICATIONS
{
    
    NO_VISUAL_NOTIFICATION = 0,
    
    VERBAL_VISUAL_NOTIFICATION = 1,
    
    SIGN_VISUAL_NOTIFICATION = 2,
}

///OVER_SPEED_LIMIT=0x1
///ROUTE_RECALCULATION=0x2
///LOW_SIGNAL=0x4
///GPS_NOT_FOUND=0x8
///DRIVE_CAREFULLY=0x10
public enum BELMELIX_VOICE_PROMPTS
{
    
    OVER_SPEED_LIMIT = 1,
    
    ROUTE_RECALCULATION = 2,
    
    LOW_SIGNAL = 4,
    
    GPS_NOT_FOUND = 8,
    
    DRIVE_CAREFULLY = 16,
}

///AUTO_ZOOM=0
///MANUAL_ZOOM=1
public enum BELMELIX_ZOOM_MECHANISM
{
    
    AUTO_ZOOM = 0,
    
    MANUAL_ZOOM = 1,
}


/// _IDestEvents_SinkHelper
[System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
public sealed class _IDestEvents_SinkHelper : _IDestEvents
{
    
    /// <summary>
    /// Invoked from OnBelmelixEvent; stays null until add_OnBelmelixEvent assigns it, which happens
    /// only after Advise has already registered this sink, so an event arriving in that gap is
    /// dropped by the null check.
    /// </summary>
    public _IDestEvents_OnBelmelixEventEventHandler m_OnBelmelixEventDelegate;
    
    /// <summary>
    /// Cookie returned by Advise; remove_OnBelmelixEvent passes it to Unadvise, so it must be stored
    /// before the helper can be removed.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// Called by the component for every navigation event; EventCode is passed through unchanged and
    /// is not checked here.
    /// </summary>
    public void OnBelmelixEvent(int EventCode)
    {
        if ((this.m_OnBelmelixEventDelegate != null))
        {
            this.m_OnBelmelixEventDelegate(EventCode);
        }
    }
    
    internal _IDestEvents_SinkHelper()
    {
        this.m_dwCookie = 0;
        this.m_OnBelmelixEventDelegate = null;
    }
}

/// _IDestEvents_EventProvider
internal sealed partial class _IDestEvents_EventProvider : _IDestEvents_Event, System.IDisposable
{
    
    private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
    
    private System.Collections.ArrayList m_aEventSinkHelpers;
    
    private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
    
    private void Init()
    {
        System.Guid tempGuid = typeof(_IDestEvents).GUID;
        // Asks the container for the connection point of the events interface.
        this.m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out this.m_ConnectionPoint);
        // The sink list is created only here, so it exists exactly while a connection point is
        // held.
        this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    
    public void add_OnBelmelixEvent(_IDestEvents_OnBelmelixEventEventHandler Handler)
    {
        // Locks on this instance so adding and removing cannot interleave with Init or with the
        // teardown in remove_OnBelmelixEvent.
        System.Threading.Monitor.Enter(this);
        try
        {
            // The connection point is obtained lazily on the first subscription, and again after
            // the last handler was removed and it was released.
            if ((this.m_ConnectionPoint == null))
            {
                this.Init();
            }
            _IDestEvents_SinkHelper tempSinkHelper = new _IDestEvents_SinkHelper();
            // Each handler gets its own sink and its own Advise, so adding the same delegate twice
            // yields two sinks and it is called twice per event.
            this.m_ConnectionPoint.Advise(tempSinkHelper, out tempSinkHelper.m_dwCookie);
            tempSinkHelper.m_OnBelmelixEventDelegate = Handler;
            this.m_aEventSinkHelpers.Add(tempSinkHelper);
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    
    public void remove_OnBelmelixEvent(_IDestEvents_OnBelmelixEventEventHandler Handler)
    {
        System.Threading.Monitor.Enter(this);
        try
        {
            // Count is read once, as 0 while no sink list exists; removal breaks right after
            // RemoveAt, so the shrinking list never invalidates the loop bounds.
            int tempCount = ((this.m_aEventSinkHelpers == null) ? 0 : this.m_aEventSinkHelpers.Count);
            int iIndex = 0;
            if ((0 < tempCount))
            {
                do
                {
                    _IDestEvents_SinkHelper tempSinkHelper = ((_IDestEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                    // Delegate equality, not reference identity: the first sink whose handler
                    // equals Handler is removed, and only that one, so a duplicate subscription needs
                    // a second remove.
                    if (((tempSinkHelper.m_OnBelmelixEventDelegate != null) 
                                && tempSinkHelper.m_OnBelmelixEventDelegate.Equals(Handler)))
                    {
                        // The sink leaves the list before Unadvise; if Unadvise throws, the
                        // handler is already gone from the list and the exception reaches the
                        // caller.
                        this.m_aEventSinkHelpers.RemoveAt(iIndex);
                        this.m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                        // When the removed sink was the only one, the connection point is released
                        // and the list dropped, so the next add goes through Init again.
                        if ((tempCount <= 1))
                        {
                            // Releases the runtime wrapper promptly instead of waiting for garbage
                            // collection to free the connection point.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                    iIndex = (iIndex + 1);
                }
                while ((iIndex < tempCount));
            }
        }
        finally
        {
            System.Threading.Monitor.Exit(this);
        }
    }
    
    /// <summary>
    /// EventSource must be the component object; the cast throws InvalidCastException if it does
    /// not implement a connection point container. No connection is made until the first handler is
    /// added.
    /// </summary>
    public _IDestEvents_EventProvider(object EventSource)
    {
        this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(EventSource));
    }
    
    public void Dispose()
    {
        // Explicit call to the finalizer declared outside this part of the class, then
        // finalization is suppressed so that cleanup does not run a second time.
        this.Finalize();
        System.GC.SuppressFinalize(this);
    }
}
}
