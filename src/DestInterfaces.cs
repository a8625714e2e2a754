/*
 * Declares managed views of COM interfaces so .NET code can reach native objects through runtime
 * callable wrappers: index-based getters that return 32-bit integers, strings and point objects, a
 * buffer interface that exchanges data as VARIANTs, and an IDispatch-only event interface. The
 * delegate below gives that event its handler signature. Each GUID must equal the native interface
 * ID, or the cast from the COM object fails with an InvalidCastException. The two structs at the
 * end reproduce a native handle layout that contains a 4-byte union.
 */
namespace BelsaLio {
    
    
    /// <summary>
    /// Dual interface: late-bound callers use DISPIDs 3 and 4, while early-bound calls use
    /// declaration order as the vtable slot order, so reordering these methods changes which native
    /// method each call reaches.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("BE96B1A3-CB5C-468B-932F-5FDF81708E03")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IDestManeuverList {
        
        /// <summary>
        /// Index and result both cross as 32-bit integers. A failing HRESULT from the native side,
        /// such as one for a rejected index, surfaces as a COMException rather than a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int get_DistanceToManeuver([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int Index);
        
        /// <summary>
        /// The native BSTR is copied into a managed string, and the marshaler frees the BSTR
        /// afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_CorrespondingStreetName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int Index);
    }
    
    /// <summary>
    /// Declares only DISPID 3, which late-bound calls use to reach the legend getter.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("300C9602-07DD-4C31-A831-E1D5A31BF355")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IDestMapList {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_MapLegend([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int Index);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("468EA2FC-125A-4CDB-A9A2-1F7390B4118C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IDestPointArray {
        
        /// <summary>
        /// Marked InterfaceIsDual like the interfaces above, but without SpecialName, so it reads
        /// as a plain method rather than an accessor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BelsaLio.DestPoint GetPoint([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int Index);
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("924F195C-36F6-4C7F-A56B-6DB16FFC9543")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IDrumBuffer {
        
        /// <summary>
        /// The size is passed as a signed 32-bit integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void SetSize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int SizeInBytes);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
        int GetSize();
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals it as a VARIANT, so a managed array arrives
        /// on the native side as a SAFEARRAY wrapped in that VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void WriteData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object theArray);
        
        /// <summary>
        /// The parameter is a plain int, so passing a RETURNABLE_ARRAY_TYPE value needs an explicit
        /// cast. The returned VARIANT is converted back to a managed object, which for a SAFEARRAY
        /// is a managed array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object ReadData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] int ReturnableArrayType);
    }
    
    /// <summary>
    /// Explicit values 0 and 1 fix the integers these members convert to.
    /// </summary>
    public enum RETURNABLE_ARRAY_TYPE {
        
        ARRAY_OF_VARIANTS = 0,
        
        ARRAY_OF_BYTES = 1,
    }
    
    /// <summary>
    /// Pure dispinterface with no vtable methods: calls arrive only through IDispatch::Invoke with
    /// DISPID 1, so the DISPID, not the method order, must match.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("CB6AC572-493E-45C2-89A1-9C6E80F9FE50")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IDestEvents {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnBelmelixEvent([System.Runtime.InteropServices.In()] int EventCode);
    }
    
    /// <summary>
    /// This delegate is only the handler shape for the OnBelmelixEvent event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IDestEvents_OnBelmelixEventEventHandler([System.Runtime.InteropServices.In()] int EventCode);
    
    /// <summary>
    /// Sequential layout with Pack=4 puts fContext at offset 0 and the union at offset 4, for 8
    /// bytes in total.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=4)]
    public struct _RemotableHandle {
        
        public int fContext;
        
        public BelsaLio.__MIDL_IWinTypes_0009 u;
    }
    
    /// <summary>
    /// Both fields sit at offset 0 and overlap, which makes a 4-byte union: writing hRemote also
    /// changes what hInproc reads.
    /// </summary>
    [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009 {
        
        [System.Runtime.InteropServices.FieldOffsetAttribute(0)]
        public int hInproc;
        
        [System.Runtime.InteropServices.FieldOffsetAttribute(0)]
        public int hRemote;
    }
}
