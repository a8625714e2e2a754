/*
 * Declares managed bindings to a COM navigation component. They cover creatable coclasses for map
 * lists, point arrays, maneuver lists and a byte buffer, plus one IUnknown-based buffer interface
 * and two enums of numeric codes shared with the native side. Constructing one of the classes
 * makes the runtime create the COM object named by its Guid. The extern methods have no managed
 * body, so each call is forwarded to that object through interop. The enum values and Guids must
 * match the native component exactly.
 */
namespace BelsaLio
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Instances wrap the COM object with this CLSID, so the listed interfaces are served by the
    /// native object rather than by managed code.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("D9D5CE3C-CB4C-4853-B60F-53391D04DE96"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DestMapListClass : IDestMapList, DestMapList
    {
        /// <summary>
        /// SpecialName with the get_ prefix makes this the getter of an indexed MapLegend property;
        /// the returned BSTR is converted to a managed string.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_MapLegend([In] int Index);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("B9B8BF53-F5F3-47C8-A81F-B44DC0CC8FAC"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DestPointArrayClass : IDestPointArray, DestPointArray
    {
        /// <summary>
        /// The returned interface pointer is wrapped by the runtime, so the DestPoint the caller
        /// receives forwards its calls to native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPoint GetPoint([In] int Index);
    }

    /// <summary>
    /// Codes run from 1 to 26 without gaps; a number outside that range still converts to this type
    /// but matches no name.
    /// </summary>
    public enum BelmelixEvents
    {
        ON_CREATEBELMELIXWINDOW = 1,
        ON_DESTROYBELMELIXWINDOW = 2,
        ON_START_OF_ROUTECALCULATION = 3,
        ON_FINISH_OF_ROUTECALCULATION = 4,
        ON_START_OF_ROUTERECALCULATION = 5,
        ON_FINISH_OF_ROUTERECALCULATION = 6,
        ON_START_OF_MANEUVERLISTCREATION = 7,
        ON_FINISH_OF_MANEUVERLISTCREATION = 8,
        ON_GETTINGDATAFROMCOMPORT = 9,
        ON_SECURITY_SHUTDOWN_BELMELIX = 10,
        ON_SWITCH_MAP = 11,
        ON_MANEUVER_APPROACH = 12,
        ON_DESTROY_BELMELIX_WINDOW_USER_CHOICE = 13,
        ON_YOU_HAVE_LEFT_THE_CHOSEN_ROUTE = 14,
        ON_GPSNOTFOUND = 15,
        ON_GPSSIGNALTOOLOW = 16,
        ON_TMCMESSAGERECIEVED = 17,
        ON_CLOSE_BELMELIX_WINDOW = 18,
        ON_BADCHOOSENMAP = 19,
        ON_FILLPOIDATA = 20,
        ON_COMMANDRESULT = 21,
        ON_CLOSE_BELMELIX_PROCESS = 22,
        ON_ALERT = 23,
        ON_DESTINATIONREACHEDEVENT = 24,
        ON_SOUNDPLAY_START = 25,
        ON_SOUNDPLAY_STOP = 26
    }

    /// <summary>
    /// Codes 6 and 7 are also absent, so a raw 6 converts to this type yet prints as a plain
    /// number; switches over maneuvers need a default case.
    /// </summary>
    public enum BelmelixManeuvers
    {
        /// <summary>
        /// Zero is also the value an uninitialized BelmelixManeuvers field holds.
        /// </summary>
        M_NO_SOLUTION = 0,
        M_STRAIGHT = 1,
        M_TURN_LEFT = 2,
        M_TURN_RIGHT = 3,
        M_U_TURN = 4,
        M_ALONG_CIRCLE_U_TURN = 5,
        M_ALONG_CIRCLE_LEFT = 8,
        M_ALONG_CIRCLE_RIGHT = 9,
        M_ALONG_CIRCLE_STRAIGHT = 10,
        M_KEEP_LEFT = 11,
        M_KEEP_RIGHT = 12,
        M_KEEP_STRAIGHT = 13,
        M_EXIT_TO_CIRCLE = 14,
        /// <summary>
        /// Codes 15 and 16 have no name here.
        /// </summary>
        M_DESTINATION = 17
    }

    [Guid("C4584D75-5808-449E-960E-AEDB6262D8F5"), ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DrumBufferClass : IDrumBuffer, DrumBuffer
    {
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSize();
        /// <summary>
        /// UnmanagedType.Struct on an object means a VARIANT, so the result arrives as a boxed
        /// object whose runtime type the caller must check before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadData([In] int ReturnableArrayType);
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSize([In] int SizeInBytes);
        /// <summary>
        /// The argument is passed as a VARIANT too, so a managed array given here is converted to a
        /// SAFEARRAY for the call.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WriteData([In, MarshalAs(UnmanagedType.Struct)] object theArray);
    }

    /// <summary>
    /// With an IUnknown-only interface, members are called by vtable slot in declaration order, so
    /// reordering, adding or removing a member here makes later calls reach the wrong native
    /// method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ac18febf-f99a-4640-8a13-aef0587cfe76")]
    public interface ICDrumBuffer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSize([In] int SizeInBytes);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSize();
        /// <summary>
        /// Only the address of the referenced byte crosses to native code, so pass the first
        /// element of an array with an ElementCount no larger than its length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WriteData([In] ref byte theArray, [In] int ElementCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ReadData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearContent();
        [DispId(0x60020005)]
        int FilledByteCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// TargetBuf is likewise only the address of the first byte, so TargetBufSize must not
        /// exceed the real array length; CopiedByteCount is set by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CopyDataBuffer([In, Out] ref byte TargetBuf, [In] int TargetBufSize, out int CopiedByteCount);
        /// <summary>
        /// FHidden only hides this from type-library browsers; the argument travels as a raw
        /// IUnknown pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetDest([In, MarshalAs(UnmanagedType.IUnknown)] object pIDest);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetType([In] byte byType);
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("bc16a69d-d60d-437c-93d5-f816b368b45a"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DestManeuverListClass : IDestManeuverList, DestManeuverList
    {
        /// <summary>
        /// Getter of an indexed DistanceToManeuver property; DispId 3 is its id for late-bound
        /// calls.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_DistanceToManeuver([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CorrespondingStreetName([In] int Index);
    }
}
