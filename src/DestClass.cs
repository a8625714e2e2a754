/*
 * Exposes a COM component for maps, routing and GPS to managed code through one imported class.
 * None of its members has a managed body, so the interop runtime forwards every call to the native
 * object registered under the class Guid. Arguments and results are scalars, strings marshaled as
 * BSTR, or interface pointers to companion objects such as DestPoint, DestIDArray and
 * DestStringArray. Several factory members hand out engine-side objects that other members then
 * take back as arguments. Notifications flow back to the caller through the OnBelmelixEvent event.
 */
namespace BelsaLio {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///DestClass
    ///</summary>
    [Guid("27ce07ca-a416-4811-a25a-02df14abe44c")]
    [ComSourceInterfaces("BelsaLio._IDestEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class DestClass : IDest, Dest, _IDestEvents_Event {
        
        /// <summary>
        /// Constructing the class with new asks COM to create the object for the Guid on the class,
        /// which the FCanCreate flag marks as creatable, and no managed constructor code runs. No
        /// member sets PreserveSig, so an int return like this one is the method's result value,
        /// not a COM status. A failing status is thrown as an exception instead. The phrase string
        /// crosses as a BSTR, and a null string is sent as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int CreateBelmelixWindow([In()] int Flag, [MarshalAs(UnmanagedType.BStr), In()] string phrase);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int ShowBelmelixWindow();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int HideBelmelixWindow();
        
        /// <summary>
        /// The window handle comes back as a 32-bit int, the same width that CreateBelmelixWindowEx
        /// and EnableTMC use for their handle arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int GetBelmelixWindowHandle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int DestroyBelmelixWindow();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int ReturnToMainBelmelixWindow();
        
        /// <summary>
        /// Only the interface pointer of the point crosses the call, not a copy, so the engine
        /// reads the caller's own object through its members. A DestPoint from DestPointCreate is
        /// one object that fits this parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int CalculateRouteToCoordinates([MarshalAs(UnmanagedType.Interface), In()] DestPoint pPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int CreateBelmelixDialog([In()] BELMELIX_DIALOG DlgID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int ShowDesiredPosition([MarshalAs(UnmanagedType.Interface), In()] DestPoint DestPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int CancelCurrentRoute();
        
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and frees the native copy.
        /// A null BSTR arrives as null, so callers of this and the other string-returning lookups
        /// must allow for a null result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStreetNameFromID([In()] int StreetID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCityNameFromID([In()] int CityID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetZipCodeFromID([In()] int ZipID);
        
        /// <summary>
        /// The DestIDArray is an interface to an engine-side collection, and each element is read
        /// through that interface rather than copied into a managed array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestIDArray GetArrayOfStreetsIDForCity([In()] int CityID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestIDArray GetArrayOfStreetsIDForZip([In()] int ZipID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestIDArray GetArrayOfCitiesIDForSelectedStreet([In()] int StreetID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestIDArray GetArrayOfZipCodesIDForSelectedStreet([In()] int StreetID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestMapList GetMapList();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPoint GetCoordinatesOfStreetIntersection([In()] int CityID, [In()] int Street1ID, [In()] int Street2ID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern int SwapMap([MarshalAs(UnmanagedType.BStr), In()] string NewMapName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPoint GetCurrentCarPosition();
        
        /// <summary>
        /// Both address conversions take a single DestPoint and return only an int. Because the
        /// pointer refers to the caller's object, the engine can read fields set on it and write
        /// results onto it, and those results are visible on the same object after the call
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern int GetCoordinatesFromAddress([MarshalAs(UnmanagedType.Interface), In()] DestPoint pIDestPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(41)]
        public virtual extern int GetAddressFromCoordinates([MarshalAs(UnmanagedType.Interface), In()] DestPoint pIDestPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestMapInfo GetCurrentMapInfo();
        
        /// <summary>
        /// Trips are keyed only by their name strings, and this list gives the names the other trip
        /// members accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(43)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestStringArray GetListOfTrips();
        
        /// <summary>
        /// AddNewTrip, DeleteTrip and ChangeTripName return nothing. A failure on duplicate or
        /// unknown names can therefore surface only as an exception, never as a return code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void AddNewTrip([MarshalAs(UnmanagedType.BStr), In()] string TripName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern void DeleteTrip([MarshalAs(UnmanagedType.BStr), In()] string TripName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern void ChangeTripName([MarshalAs(UnmanagedType.BStr), In()] string OldName, [MarshalAs(UnmanagedType.BStr), In()] string NewName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(47)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPointArray GetPointsListOfTrip([MarshalAs(UnmanagedType.BStr), In()] string TripName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void AddPointToTrip([MarshalAs(UnmanagedType.BStr), In()] string TripName, [MarshalAs(UnmanagedType.Interface), In()] DestPoint pDestPoint);
        
        /// <summary>
        /// Points are removed from a trip by PointName, but SetPointIndexInTrip and MPRNavigate
        /// address them by int position instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern void RemovePointFromTrip([MarshalAs(UnmanagedType.BStr), In()] string TripName, [MarshalAs(UnmanagedType.BStr), In()] string PointName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int SetPointIndexInTrip([MarshalAs(UnmanagedType.BStr), In()] string TripName, [In()] int OldIndex, [In()] int NewIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern int MPRNavigate([MarshalAs(UnmanagedType.BStr), In()] string TripName, [In()] int PointIndex);
        
        /// <summary>
        /// This is the getter of an indexed property, keyed by category index and exposed as a
        /// method under DispId 54. Category and subcategory indices are the same ints that the POI
        /// list and visibility members take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern int get_SubCategoryCount([In()] int CategoryIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_SubCategoryName([In()] int CategoryIndex, [In()] int SubCategoryIndex);
        
        /// <summary>
        /// The position goes in as XDeg then YDeg in degrees, and the radius as a whole number of
        /// meters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPointArray GetPOIListForSubCategory([In()] int CategoryIndex, [In()] int SubCategoryIndex, [In()] double XDeg, [In()] double YDeg, [In()] int RadiusInMeters);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(57)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPointArray GetPOIListForCategory([In()] int CategoryIndex, [In()] double XDeg, [In()] double YDeg, [In()] int RadiusInMeters);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestStringArray GetListOfFavoritFolders();
        
        /// <summary>
        /// Favorite folders follow the same name-keyed pattern as trips. Folders and their points
        /// are addressed by strings, and the void members report failure only by exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern void AddNewFavoritFolder([MarshalAs(UnmanagedType.BStr), In()] string FolderName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern void DeleteFavoritFolder([MarshalAs(UnmanagedType.BStr), In()] string FolderName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void ChangeFavoritFolderName([MarshalAs(UnmanagedType.BStr), In()] string OldName, [MarshalAs(UnmanagedType.BStr), In()] string NewName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPointArray GetPointsListOfFavoritFolder([MarshalAs(UnmanagedType.BStr), In()] string FolderName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern void AddPointToFavoritFolder([MarshalAs(UnmanagedType.BStr), In()] string FolderName, [MarshalAs(UnmanagedType.Interface), In()] DestPoint pPoint);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern void RemovePointFromFavoritFolder([MarshalAs(UnmanagedType.BStr), In()] string FolderName, [MarshalAs(UnmanagedType.BStr), In()] string PointName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern void SetGPSPortSource([MarshalAs(UnmanagedType.Interface), In()] DrumBuffer Buffer);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern void SetGPSPortTarget([MarshalAs(UnmanagedType.Interface), In()] DrumBuffer Buffer);
        
        /// <summary>
        /// DestPointCreate, DestPointArrayCreate, DestMotionParamInfoCreate,
        /// DestRouteParamInfoCreate and DestGPSDataCreate each return an object made by the engine.
        /// Objects of those types are what the point, motion, route and GPS members accept as
        /// arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(67)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPoint DestPointCreate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern int OpenGPSPort();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern int CloseGPSPort();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(70)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPoint GetCurrentMapPosition();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(71)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestIDArray GetArrayOfCitiesID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(72)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestIDArray GetArrayOfStreetsID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestIDArray GetArrayOfZipCodesID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestManeuverList GetManeuverList();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void EnableTMC([In()] int WndHandle);
        
        /// <summary>
        /// get_ProhibitionLinkStatus and set_ProhibitionLinkStatus share DispId 79 because they are
        /// the getter and setter of one indexed property keyed by LinkID. IDispatch tells them
        /// apart by invoke kind, not by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern int get_ProhibitionLinkStatus([In()] int LinkID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void set_ProhibitionLinkStatus([In()] int LinkID, [In()] int pVal);
        
        /// <summary>
        /// Longitude comes before latitude here, both in degrees, and GetLinksAroundPoint uses the
        /// same order with a radius in meters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern int GetNearestRoadForPoint([In()] double LongitudeInDeg, [In()] double LatitudeInDeg);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestIDArray GetLinksAroundPoint([In()] double LongitudeInDeg, [In()] double LatitudeInDeg, [In()] int RadiusInMeters);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern void ShowMPRoute([MarshalAs(UnmanagedType.BStr), In()] string TripName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPointArray DestPointArrayCreate([In()] int ItemCount);
        
        /// <summary>
        /// hWndParent is declared as int but tagged with the wireHWND alias. Type-library tools
        /// therefore see a window handle, while managed callers pass a 32-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern int CreateBelmelixWindowEx([ComAliasName("BelsaLio.wireHWND"), In()] int hWndParent, [In()] int Flag, [MarshalAs(UnmanagedType.BStr), In()] string phrase);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern int GetMapWindow();
        
        /// <summary>
        /// Pass the first element of a byte array, as in ref buf[0], so the engine receives the
        /// array's start address. The array must hold at least lBuffSize bytes, because that size
        /// is the only bound the callee gets. An empty array cannot be passed this way, since
        /// indexing element 0 throws before the call. lCopiedByteCount reports how many bytes were
        /// actually written and can be less than lBuffSize. The FHidden flag leaves this member out
        /// of type-library browsers, but it can still be called.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void CopyTargetBuffer([In()] ref byte pBuffer, [In()] int lBuffSize, out int lCopiedByteCount);
        
        /// <summary>
        /// This is hidden in the type library, like the other members flagged FHidden. It is still
        /// callable through its DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern int GetRouteETR();
        
        /// <summary>
        /// This is hidden in the type library through the FHidden flag as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(89)]
        public virtual extern int GetRouteDistance();
        
        /// <summary>
        /// An object from DestMotionParamInfoCreate fits this parameter. Only its interface pointer
        /// is passed, so whatever the engine sets on it is read back from that same object after
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern int GetMotionParamInfo([MarshalAs(UnmanagedType.Interface), In()] DestMotionParamInfo pIDestMotionParamInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestMotionParamInfo DestMotionParamInfoCreate();
        
        /// <summary>
        /// This follows the same pattern as GetMotionParamInfo, using an object such as one from
        /// DestRouteParamInfoCreate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern int GetRouteParamInfo([MarshalAs(UnmanagedType.Interface), In()] DestRouteParamInfo pIDestRouteParamInfo);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestRouteParamInfo DestRouteParamInfoCreate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(96)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPoint GetCurrentCarAddressOfPosition();
        
        /// <summary>
        /// The point is passed by reference with In and Out, so the pointer goes in and a possibly
        /// different pointer comes back. After the call, the caller's variable may refer to another
        /// object than the one passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern int GetCurrentDestination([MarshalAs(UnmanagedType.Interface), In(), Out()] ref DestPoint DestPoint);
        
        /// <summary>
        /// The GPS data object is filled the same way as the motion and route info objects,
        /// typically one obtained from DestGPSDataCreate.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern int GetGPSData([MarshalAs(UnmanagedType.Interface), In()] DestGPSData DestGPSData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestGPSData DestGPSDataCreate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern int SetGPSPort([In()] int cport, [In()] int brate);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(103)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRangeOfHouseNumbersForStreetInCityZIP([In()] int nCity, [In()] int nZip, [In()] int StreetFirstID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(104)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPointArray GetMapHistoryPointArray();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern void ShowManeuverOnMap([In()] int newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(107)]
        public virtual extern void AvoidManeuver([In()] int newVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(108)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestStringArray GetAvoidRoadCategoryList();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(109)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestStringArray GetItemListOfAvoidRoadCategory([MarshalAs(UnmanagedType.BStr), In()] string pCatName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(110)]
        public virtual extern void AddAvoidRoadCategory([MarshalAs(UnmanagedType.BStr), In()] string pCatName);
        
        /// <summary>
        /// pCityID and pStreetID lack the In attribute the other parameters carry. This changes
        /// nothing, because by-value ints only travel into the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(111)]
        public virtual extern void AddAvoidRoadItem([MarshalAs(UnmanagedType.BStr), In()] string pCatName, [MarshalAs(UnmanagedType.BStr), In()] string pItemName, int pCityID, int pStreetID);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(112)]
        public virtual extern void DeleteAvoidRoadCategory([MarshalAs(UnmanagedType.BStr), In()] string pCatName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(113)]
        public virtual extern void DeleteAvoidRoadItem([MarshalAs(UnmanagedType.BStr), In()] string pCatName, [MarshalAs(UnmanagedType.BStr), In()] string pItemName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(114)]
        public virtual extern void EnableAvoidRoadCategory([MarshalAs(UnmanagedType.BStr), In()] string pCatName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(115)]
        public virtual extern void DisableAvoidRoadCategory([MarshalAs(UnmanagedType.BStr), In()] string pCatName);
        
        /// <summary>
        /// The enabled state comes back as a raw int and is not converted to a bool.
        /// IsAvoidRoadItemEnabled and the POI visibility queries also return their state as raw
        /// ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(116)]
        public virtual extern int IsAvoidRoadCategoryEnabled([MarshalAs(UnmanagedType.BStr), In()] string pCatName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(117)]
        public virtual extern int IsAvoidRoadItemEnabled([MarshalAs(UnmanagedType.BStr), In()] string pCatName, [MarshalAs(UnmanagedType.BStr), In()] string pItemName);
        
        /// <summary>
        /// Visibility flags are passed as ints, and IsPOICategoryVisible and
        /// IsPOISubCategoryVisible read the same per-index state back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        public virtual extern void ShowPOICategory(int Index, int bShow);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        public virtual extern void ShowPOISubCategory(int Index, int subindex, int bShow);
        
        /// <summary>
        /// SaveCheckedPOI and LoadCheckedPOI take no arguments, so they act only on state held
        /// inside the engine object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        public virtual extern void SaveCheckedPOI();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
        public virtual extern void LoadCheckedPOI();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        public virtual extern int IsPOICategoryVisible(int Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        public virtual extern int IsPOISubCategoryVisible(int Index, int subindex);
        
        /// <summary>
        /// Unlike GetCurrentDestination, this returns the point as the result. It takes no argument
        /// and gives no separate int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(126)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DestPoint GetCurrentDestinationA();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(127)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetShortStreetNameFromID([In()] int StreetID);
        
        /// <summary>
        /// The event has no managed body either. Adding or removing a handler goes through the
        /// _IDestEvents_Event interface the class implements, which ComSourceInterfaces ties to the
        /// _IDestEvents source interface on the COM side.
        /// </summary>
        public virtual extern event _IDestEvents_OnBelmelixEventEventHandler OnBelmelixEvent;
    }
}
