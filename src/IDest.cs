/*
 * Declares how .NET code calls a native COM component that has a dual interface: windows and
 * dialogs, lookups between IDs, names and coordinates, routes, trips, favorite folders,
 * point-of-interest categories, GPS ports and avoid-road lists. Code obtains an object that
 * implements the interface and calls its members directly. Late-bound clients reach the same
 * members through their DispIds. Many members pass or return other COM interfaces such as
 * DestPoint, DestIDArray or DestPointArray, and several members here return instances of those
 * types, such as DestPointCreate and DestGPSDataCreate. Strings cross as BSTRs, and IDs, flags and
 * window handles cross as 32-bit ints.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelsaLio
{
    /// <summary>
    /// ComImport means there is no managed implementation. Casting a COM object to IDest makes the
    /// runtime query it for this GUID, and the cast fails with InvalidCastException if the object
    /// lacks the interface. Because the interface is dual, early-bound calls go through vtable
    /// slots assigned in declaration order, after the seven IUnknown and IDispatch slots.
    /// Reordering, inserting or removing any member shifts every later slot, and calls then reach
    /// the wrong native function.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("F092A542-5F97-4AFD-886A-1B23A7F04BC8")]
    public interface IDest
    {
        /// <summary>
        /// InternalCall makes the runtime's COM wrapper handle the call. No member sets
        /// PreserveSig, so each failing HRESULT is thrown as a COMException, and a declared int
        /// result is the method's return value, not the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        int CreateBelmelixWindow([In] int Flag, [In, MarshalAs(UnmanagedType.BStr)] string phrase);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int ShowBelmelixWindow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int HideBelmelixWindow();
        /// <summary>
        /// The window handle comes back as a 32-bit int, in the same way as the parent handle taken
        /// by CreateBelmelixWindowEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        int GetBelmelixWindowHandle();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        int DestroyBelmelixWindow();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        int ReturnToMainBelmelixWindow();
        /// <summary>
        /// The DestPoint reference is passed by value, so the callee can use the object it is given
        /// but cannot hand back a different one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        int CalculateRouteToCoordinates([In, MarshalAs(UnmanagedType.Interface)] DestPoint pPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        int CreateBelmelixDialog([In] BELMELIX_DIALOG DlgID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        int ShowDesiredPosition([In, MarshalAs(UnmanagedType.Interface)] DestPoint DestPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        int CancelCurrentRoute();
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and frees the native one.
        /// The order of the stacked attributes has no effect.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        string GetStreetNameFromID([In] int StreetID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCityNameFromID([In] int CityID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetZipCodeFromID([In] int ZipID);
        /// <summary>
        /// The returned object comes wrapped in a runtime callable wrapper. Its native reference is
        /// released when the wrapper is collected, or earlier through Marshal.ReleaseComObject.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        DestIDArray GetArrayOfStreetsIDForCity([In] int CityID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        DestIDArray GetArrayOfStreetsIDForZip([In] int ZipID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestIDArray GetArrayOfCitiesIDForSelectedStreet([In] int StreetID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestIDArray GetArrayOfZipCodesIDForSelectedStreet([In] int StreetID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestMapList GetMapList();

        /// <summary>
        /// All three arguments are plain ints. A city ID and street IDs of the kind that
        /// GetArrayOfCitiesID and GetArrayOfStreetsIDForCity return fit these parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestPoint GetCoordinatesOfStreetIntersection([In] int CityID, [In] int Street1ID, [In] int Street2ID);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        int SwapMap([In, MarshalAs(UnmanagedType.BStr)] string NewMapName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestPoint GetCurrentCarPosition();
        /// <summary>
        /// Unlike GetCurrentDestination, the point here is passed in only. Any change the call
        /// makes can appear only through the DestPoint object that the caller supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        int GetCoordinatesFromAddress([In, MarshalAs(UnmanagedType.Interface)] DestPoint pIDestPoint);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        int GetAddressFromCoordinates([In, MarshalAs(UnmanagedType.Interface)] DestPoint pIDestPoint);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestMapInfo GetCurrentMapInfo();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        DestStringArray GetListOfTrips();
        /// <summary>
        /// A void member gives no status value, so a failure shows up only as the COMException
        /// raised from its HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2c)]
        void AddNewTrip([In, MarshalAs(UnmanagedType.BStr)] string TripName);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteTrip([In, MarshalAs(UnmanagedType.BStr)] string TripName);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeTripName([In, MarshalAs(UnmanagedType.BStr)] string OldName, [In, MarshalAs(UnmanagedType.BStr)] string NewName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        DestPointArray GetPointsListOfTrip([In, MarshalAs(UnmanagedType.BStr)] string TripName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x30)]
        void AddPointToTrip([In, MarshalAs(UnmanagedType.BStr)] string TripName, [In, MarshalAs(UnmanagedType.Interface)] DestPoint pDestPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        void RemovePointFromTrip([In, MarshalAs(UnmanagedType.BStr)] string TripName, [In, MarshalAs(UnmanagedType.BStr)] string PointName);
        /// <summary>
        /// Both indexes are 32-bit ints and the call passes them through as they are. Any range
        /// rule belongs to the native side, and a rejection shows up as an exception or in the int
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(50)]
        int SetPointIndexInTrip([In, MarshalAs(UnmanagedType.BStr)] string TripName, [In] int OldIndex, [In] int NewIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x33)]
        int MPRNavigate([In, MarshalAs(UnmanagedType.BStr)] string TripName, [In] int PointIndex);
        /// <summary>
        /// SpecialName with the get_ prefix makes this a read-only indexed property in the type
        /// information. The interface declares it as a method, so C# callers invoke
        /// get_SubCategoryCount(index) directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36), SpecialName]
        int get_SubCategoryCount([In] int CategoryIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37), SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SubCategoryName([In] int CategoryIndex, [In] int SubCategoryIndex);
        /// <summary>
        /// The point is passed as two doubles and the radius as a whole number of meters.
        /// GetLinksAroundPoint takes the same order of two coordinates followed by a radius.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall)]
        DestPointArray GetPOIListForSubCategory([In] int CategoryIndex, [In] int SubCategoryIndex, [In] double XDeg, [In] double YDeg, [In] int RadiusInMeters);
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestPointArray GetPOIListForCategory([In] int CategoryIndex, [In] double XDeg, [In] double YDeg, [In] int RadiusInMeters);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        DestStringArray GetListOfFavoritFolders();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3b)]
        void AddNewFavoritFolder([In, MarshalAs(UnmanagedType.BStr)] string FolderName);
        [DispId(60), MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteFavoritFolder([In, MarshalAs(UnmanagedType.BStr)] string FolderName);
        [DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeFavoritFolderName([In, MarshalAs(UnmanagedType.BStr)] string OldName, [In, MarshalAs(UnmanagedType.BStr)] string NewName);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall)]
        DestPointArray GetPointsListOfFavoritFolder([In, MarshalAs(UnmanagedType.BStr)] string FolderName);
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall)]
        void AddPointToFavoritFolder([In, MarshalAs(UnmanagedType.BStr)] string FolderName, [In, MarshalAs(UnmanagedType.Interface)] DestPoint pPoint);
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        void RemovePointFromFavoritFolder([In, MarshalAs(UnmanagedType.BStr)] string FolderName, [In, MarshalAs(UnmanagedType.BStr)] string PointName);
        /// <summary>
        /// The DrumBuffer goes across as an interface pointer. SetGPSPortTarget takes the same type
        /// for the other direction of the port.
        /// </summary>
        [DispId(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        void SetGPSPortSource([In, MarshalAs(UnmanagedType.Interface)] DrumBuffer Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)]
        void SetGPSPortTarget([In, MarshalAs(UnmanagedType.Interface)] DrumBuffer Buffer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestPoint DestPointCreate();
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall)]
        int OpenGPSPort();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x45)]
        int CloseGPSPort();
        [DispId(70), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestPoint GetCurrentMapPosition();
        [DispId(0x47), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestIDArray GetArrayOfCitiesID();
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestIDArray GetArrayOfStreetsID();
        [DispId(0x49), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestIDArray GetArrayOfZipCodesID();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestManeuverList GetManeuverList();
        /// <summary>
        /// The window handle must fit in 32 bits. IntPtr.ToInt32 throws OverflowException in a
        /// 64-bit process if the value does not fit.
        /// </summary>
        [DispId(0x4e), MethodImpl(MethodImplOptions.InternalCall)]
        void EnableTMC([In] int WndHandle);
        /// <summary>
        /// The getter and setter share DispId 0x4f. A late-bound Invoke picks between them by its
        /// property-get or property-put flag, while early-bound calls use separate vtable slots,
        /// getter first. LinkID serves as the property index for both.
        /// </summary>
        [SpecialName, DispId(0x4f), MethodImpl(MethodImplOptions.InternalCall)]
        int get_ProhibitionLinkStatus([In] int LinkID);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(0x4f)]
        void set_ProhibitionLinkStatus([In] int LinkID, [In] int pVal);
        [DispId(0x51), MethodImpl(MethodImplOptions.InternalCall)]
        int GetNearestRoadForPoint([In] double LongitudeInDeg, [In] double LatitudeInDeg);
        [DispId(0x52), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestIDArray GetLinksAroundPoint([In] double LongitudeInDeg, [In] double LatitudeInDeg, [In] int RadiusInMeters);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x53)]
        void ShowMPRoute([In, MarshalAs(UnmanagedType.BStr)] string TripName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x54)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestPointArray DestPointArrayCreate([In] int ItemCount);
        /// <summary>
        /// ComAliasName only records the parameter's type-library alias. Marshaling still passes a
        /// plain 32-bit int, under the same width rule as EnableTMC.
        /// </summary>
        [DispId(0x55), MethodImpl(MethodImplOptions.InternalCall)]
        int CreateBelmelixWindowEx([In, ComAliasName("BelsaLio.wireHWND")] int hWndParent, [In] int Flag, [In, MarshalAs(UnmanagedType.BStr)] string phrase);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56)]
        int GetMapWindow();
        /// <summary>
        /// The callee receives only a pointer, so lBuffSize is the sole bound it is told. Pass ref
        /// buffer[0] with lBuffSize no larger than buffer.Length. Because byte is blittable, the
        /// marshaler pins the array and passes its address, so native writes land in the array
        /// despite the In attribute. lCopiedByteCount reports how many bytes were written.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x57), MethodImpl(MethodImplOptions.InternalCall)]
        void CopyTargetBuffer([In] ref byte pBuffer, [In] int lBuffSize, out int lCopiedByteCount);
        /// <summary>
        /// FHidden marks this member as hidden in the type library, so object browsers do
        /// not list it even though it can still be called.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x58)]
        int GetRouteETR();
        [DispId(0x59), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        int GetRouteDistance();
        /// <summary>
        /// The DestMotionParamInfo that DestMotionParamInfoCreate returns has the type this method
        /// takes. GetRouteParamInfo and GetGPSData follow the same pairing with their own Create
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)]
        int GetMotionParamInfo([In, MarshalAs(UnmanagedType.Interface)] DestMotionParamInfo pIDestMotionParamInfo);
        [DispId(0x5d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestMotionParamInfo DestMotionParamInfoCreate();
        [DispId(0x5e), MethodImpl(MethodImplOptions.InternalCall)]
        int GetRouteParamInfo([In, MarshalAs(UnmanagedType.Interface)] DestRouteParamInfo pIDestRouteParamInfo);
        [DispId(0x5f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestRouteParamInfo DestRouteParamInfoCreate();
        [DispId(0x60), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestPoint GetCurrentCarAddressOfPosition();
        /// <summary>
        /// The ref with In and Out lets the callee replace the caller's DestPoint reference, so
        /// after the call the variable may point to a different object than the one passed in.
        /// </summary>
        [DispId(0x61), MethodImpl(MethodImplOptions.InternalCall)]
        int GetCurrentDestination([In, Out, MarshalAs(UnmanagedType.Interface)] ref DestPoint DestPoint);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x62)]
        int GetGPSData([In, MarshalAs(UnmanagedType.Interface)] DestGPSData DestGPSData);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x63)]
        DestGPSData DestGPSDataCreate();
        /// <summary>
        /// Both values are plain ints and are passed through unchanged. Neither is checked on the
        /// managed side, so a value the native side rejects surfaces as an exception or in the
        /// returned int.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        int SetGPSPort([In] int cport, [In] int brate);
        /// <summary>
        /// The three IDs go in separately, and the result is a single BSTR. A caller that needs
        /// separate numbers has to parse this string itself.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        string GetRangeOfHouseNumbersForStreetInCityZIP([In] int nCity, [In] int nZip, [In] int StreetFirstID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestPointArray GetMapHistoryPointArray();
        /// <summary>
        /// ShowManeuverOnMap and AvoidManeuver each take one int and return nothing, so the only
        /// sign of failure is a COMException.
        /// </summary>
        [DispId(0x6a), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowManeuverOnMap([In] int newVal);
        [DispId(0x6b), MethodImpl(MethodImplOptions.InternalCall)]
        void AvoidManeuver([In] int newVal);
        [DispId(0x6c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestStringArray GetAvoidRoadCategoryList();
        [DispId(0x6d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestStringArray GetItemListOfAvoidRoadCategory([In, MarshalAs(UnmanagedType.BStr)] string pCatName);
        /// <summary>
        /// Avoid-road categories and items are addressed by name strings. AddAvoidRoadItem also
        /// attaches a city ID and a street ID to the item it names.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        void AddAvoidRoadCategory([In, MarshalAs(UnmanagedType.BStr)] string pCatName);
        /// <summary>
        /// The two int parameters have no In attribute, but by-value parameters are input by
        /// default, so they marshal the same as the In-marked ones.
        /// </summary>
        [DispId(0x6f), MethodImpl(MethodImplOptions.InternalCall)]
        void AddAvoidRoadItem([In, MarshalAs(UnmanagedType.BStr)] string pCatName, [In, MarshalAs(UnmanagedType.BStr)] string pItemName, int pCityID, int pStreetID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x70)]
        void DeleteAvoidRoadCategory([In, MarshalAs(UnmanagedType.BStr)] string pCatName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x71)]
        void DeleteAvoidRoadItem([In, MarshalAs(UnmanagedType.BStr)] string pCatName, [In, MarshalAs(UnmanagedType.BStr)] string pItemName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x72)]
        void EnableAvoidRoadCategory([In, MarshalAs(UnmanagedType.BStr)] string pCatName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x73)]
        void DisableAvoidRoadCategory([In, MarshalAs(UnmanagedType.BStr)] string pCatName);
        /// <summary>
        /// The enabled state comes back as an int, not a bool, so callers must compare it
        /// themselves; the same holds for IsAvoidRoadItemEnabled.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x74)]
        int IsAvoidRoadCategoryEnabled([In, MarshalAs(UnmanagedType.BStr)] string pCatName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x75)]
        int IsAvoidRoadItemEnabled([In, MarshalAs(UnmanagedType.BStr)] string pCatName, [In, MarshalAs(UnmanagedType.BStr)] string pItemName);
        /// <summary>
        /// bShow is a raw int with no bool conversion, so the caller supplies the integer value
        /// directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x76)]
        void ShowPOICategory(int Index, int bShow);
        [DispId(0x77), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowPOISubCategory(int Index, int subindex, int bShow);
        /// <summary>
        /// SaveCheckedPOI and LoadCheckedPOI take no arguments, so whatever they save or load is
        /// held inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(120)]
        void SaveCheckedPOI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x79)]
        void LoadCheckedPOI();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7a)]
        int IsPOICategoryVisible(int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7b)]
        int IsPOISubCategoryVisible(int Index, int subindex);
        /// <summary>
        /// This form returns the DestPoint as its result, while GetCurrentDestination writes it
        /// into a ref argument and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DestPoint GetCurrentDestinationA();
        /// <summary>
        /// The street ID maps to a BSTR in the same way as GetStreetNameFromID, but this member
        /// uses DispId 0x7f and has its own vtable slot at the end of the interface.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetShortStreetNameFromID([In] int StreetID);
    }
}
