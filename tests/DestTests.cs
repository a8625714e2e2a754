/*
 * Drives one Dest engine object through its public calls and checks three things: the returned
 * CommandResult codes, which point instances it hands back, and the ArgumentException it throws
 * for unknown names or indexes. xUnit builds a new class instance for each fact, so every test
 * starts with no window, route, trip, folder or event subscription. Event tests attach Record
 * through a provider built by Provider, then compare the whole recorded sequence. DrumBuffer tests
 * write bytes in and read them back, either directly or through the engine's GPS port source and
 * target.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using BelsaLio;
using Xunit;

public class DestTests
{
    private readonly Dest dest = new Dest();
    /// <summary>
    /// Holds event codes in arrival order; tests compare it as a whole array, so both order and
    /// repeat count matter.
    /// </summary>
    private readonly List<BelmelixEvents> events = new List<BelmelixEvents>();

    // Mono has no COM event interfaces, so the test does the runtime's part: it creates the
    // provider that _IDestEvents_Event's ComEventInterface attribute names, for the engine object.
    private _IDestEvents_Event Provider()
    {
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IDestEvents_Event), typeof(ComEventInterfaceAttribute));
        // The binding flags include NonPublic so a non-public constructor is also found. The only
        // argument is the engine object the provider connects to, and each call builds a separate
        // provider.
        return (_IDestEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this.dest }, null);
    }

    private void Record(int code)
    {
        // Matches the int signature of the event delegate; the cast turns the code into
        // BelmelixEvents so array comparisons are by enum value.
        this.events.Add((BelmelixEvents)code);
    }

    private static void Result(CommandResult expected, int actual)
    {
        // Casting the int lets a failing assertion report enum names instead of bare numbers.
        Assert.Equal(expected, (CommandResult)actual);
    }

    private static void Points(DestPointArray array, params DestPoint[] points)
    {
        // Assert.Same checks identity, so the array must hand back the very instances stored, in
        // this order.
        for (int i = 0; i < points.Length; i++)
        {
            Assert.Same(points[i], array.GetPoint(i));
        }
        // The index just past the last expected point must throw, so the array holds exactly these
        // points; with no points passed, index 0 must throw, meaning the array is empty.
        Assert.Throws<ArgumentException>(() => array.GetPoint(points.Length));
    }

    private void Window()
    {
        // Asserting success here makes a test fail at this step if a window already exists.
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.CreateBelmelixWindow((int)CREATE_BELMELIX_FLAG.F_VISIBLE, ""));
    }

    [Fact]
    public void WindowAndDialogs()
    {
        // Without a window, show and dialog calls report that it does not exist, and the handle
        // reads 0.
        Result(CommandResult.API_BELMELIX_WINDOW_NOT_EXIST, this.dest.ShowBelmelixWindow());
        Result(CommandResult.API_BELMELIX_WINDOW_NOT_EXIST, this.dest.CreateBelmelixDialog(BELMELIX_DIALOG.POI_DLG));
        Assert.Equal(0, this.dest.GetBelmelixWindowHandle());
        Window();
        // A second create, even through the Ex variant with zero flags, reports that the window
        // already exists and leaves the first one in place, so the handle stays non-zero.
        Result(CommandResult.API_BELMELIX_WINDOW_ALREADY_EXIST, this.dest.CreateBelmelixWindowEx(0, 0, ""));
        Assert.NotEqual(0, this.dest.GetBelmelixWindowHandle());
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.HideBelmelixWindow());
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.ShowBelmelixWindow());
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.ReturnToMainBelmelixWindow());
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.CreateBelmelixDialog(BELMELIX_DIALOG.POI_DLG));
        // The cast value 18 is rejected as an invalid parameter while POI_DLG succeeds.
        Result(CommandResult.API_INVALID_PARAMETER, this.dest.CreateBelmelixDialog((BELMELIX_DIALOG)18));
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.DestroyBelmelixWindow());
        // A second destroy reports no window, so the first destroy really cleared it.
        Result(CommandResult.API_BELMELIX_WINDOW_NOT_EXIST, this.dest.DestroyBelmelixWindow());
    }

    [Fact]
    public void EventsArriveInTheOrderTheEngineRaisesThem()
    {
        // Subscribing before Window is what lets the creation event be recorded.
        this.Provider().OnBelmelixEvent += this.Record;
        Window();
        // One route calculation raises both the start and finish events before it returns.
        this.dest.CalculateRouteToCoordinates(this.dest.DestPointCreate());
        this.dest.SwapMap(this.dest.GetMapList().get_MapLegend(0));
        this.dest.DestroyBelmelixWindow();
        Assert.Equal(new[] { BelmelixEvents.ON_CREATEBELMELIXWINDOW, BelmelixEvents.ON_START_OF_ROUTECALCULATION, BelmelixEvents.ON_FINISH_OF_ROUTECALCULATION, BelmelixEvents.ON_SWITCH_MAP, BelmelixEvents.ON_DESTROYBELMELIXWINDOW }, this.events.ToArray());
    }

    [Fact]
    public void RouteToAPoint()
    {
        DestPoint point = this.dest.DestPointCreate();
        // The window check comes before the null check; with a window, null is reported as an
        // invalid parameter.
        Result(CommandResult.API_BELMELIX_WINDOW_NOT_EXIST, this.dest.CalculateRouteToCoordinates(point));
        Window();
        Result(CommandResult.API_INVALID_PARAMETER, this.dest.CalculateRouteToCoordinates(null));
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.CalculateRouteToCoordinates(point));
        // The engine keeps the caller's point instance as the destination, not a copy.
        Assert.Same(point, this.dest.GetCurrentDestinationA());
        DestPoint destination = this.dest.DestPointCreate();
        // The ref argument is overwritten with the stored instance, replacing the freshly created
        // point.
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.GetCurrentDestination(ref destination));
        Assert.Same(point, destination);
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.GetRouteParamInfo(this.dest.DestRouteParamInfoCreate()));
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.CancelCurrentRoute());
        // After a cancel, a second cancel and the destination query both report that no route
        // exists, and the A variant returns null.
        Result(CommandResult.API_ROUTE_NOT_EXIST, this.dest.CancelCurrentRoute());
        Result(CommandResult.API_ROUTE_NOT_EXIST, this.dest.GetCurrentDestination(ref destination));
        Assert.Null(this.dest.GetCurrentDestinationA());
    }

    [Fact]
    public void AddressAndIdLookups()
    {
        // The test expects each name to be built from its id, so id 12 gives "Street 12".
        Assert.Equal("Street 12", this.dest.GetStreetNameFromID(12));
        Assert.Equal("City 3", this.dest.GetCityNameFromID(3));
        Assert.Equal("Zip 7", this.dest.GetZipCodeFromID(7));
        Assert.NotNull(this.dest.GetArrayOfStreetsIDForCity(3));
        // The intersection point is fed straight back into the reverse lookup.
        DestPoint point = this.dest.GetCoordinatesOfStreetIntersection(3, 12, 13);
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.GetAddressFromCoordinates(point));
        // A null address is rejected as an invalid parameter even though no window exists.
        Result(CommandResult.API_INVALID_PARAMETER, this.dest.GetCoordinatesFromAddress(null));
    }

    [Fact]
    public void MapsAndView()
    {
        string map = this.dest.GetMapList().get_MapLegend(0);
        // The map list has exactly one legend, since index 1 throws.
        Assert.Throws<ArgumentException>(() => this.dest.GetMapList().get_MapLegend(1));
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.SwapMap(map));
        // Any name that is not in the map list is rejected.
        Result(CommandResult.API_INVALID_PARAMETER, this.dest.SwapMap(map + " 2"));
        Assert.NotNull(this.dest.GetCurrentMapInfo());
        // The current map position can be read without a window, but showing it needs one.
        Result(CommandResult.API_BELMELIX_WINDOW_NOT_EXIST, this.dest.ShowDesiredPosition(this.dest.GetCurrentMapPosition()));
        Window();
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.ShowDesiredPosition(this.dest.GetCurrentMapPosition()));
    }

    [Fact]
    public void Trips()
    {
        // Three distinct instances let the Same checks tell the points apart after reordering.
        DestPoint first = this.dest.DestPointCreate(), second = this.dest.DestPointCreate(), third = this.dest.DestPointCreate();
        this.dest.AddNewTrip("Coast");
        this.dest.AddPointToTrip("Coast", first);
        this.dest.AddPointToTrip("Coast", second);
        this.dest.AddPointToTrip("Coast", third);
        // Trip calls signal errors by throwing, while route and window calls return codes.
        Assert.Throws<ArgumentException>(() => this.dest.AddPointToTrip("Coast", null));
        // Moving index 2 to 0 turns first, second, third into third, first, second; index 3 is out
        // of range for three points.
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.SetPointIndexInTrip("Coast", 2, 0));
        Result(CommandResult.API_INVALID_PARAMETER, this.dest.SetPointIndexInTrip("Coast", 3, 0));
        Points(this.dest.GetPointsListOfTrip("Coast"), third, first, second);
        // This removes first, the point added first, leaving third and second.
        this.dest.RemovePointFromTrip("Coast", "Point 1");
        this.dest.ChangeTripName("Coast", "Shore");
        // After a rename the old name is gone rather than kept as an alias.
        Assert.Throws<ArgumentException>(() => this.dest.GetPointsListOfTrip("Coast"));
        Points(this.dest.GetPointsListOfTrip("Shore"), third, second);
        Window();
        // With two points, index 2 is invalid; index 1 navigates to second, which becomes the
        // current destination.
        Result(CommandResult.API_INVALID_PARAMETER, this.dest.MPRNavigate("Shore", 2));
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.MPRNavigate("Shore", 1));
        Assert.Same(second, this.dest.GetCurrentDestinationA());
        this.dest.DeleteTrip("Shore");
        // After DeleteTrip, any lookup by that name throws.
        Assert.Throws<ArgumentException>(() => this.dest.ShowMPRoute("Shore"));
    }

    [Fact]
    public void FavouriteFolders()
    {
        DestPoint first = this.dest.DestPointCreate(), second = this.dest.DestPointCreate();
        this.dest.AddNewFavoritFolder("Home");
        this.dest.AddPointToFavoritFolder("Home", first);
        this.dest.AddPointToFavoritFolder("Home", second);
        this.dest.RemovePointFromFavoritFolder("Home", "Point 2");
        // Removing the same point again throws instead of doing nothing.
        Assert.Throws<ArgumentException>(() => this.dest.RemovePointFromFavoritFolder("Home", "Point 2"));
        this.dest.ChangeFavoritFolderName("Home", "House");
        // The rename keeps the folder's remaining point.
        Points(this.dest.GetPointsListOfFavoritFolder("House"), first);
        this.dest.DeleteFavoritFolder("House");
        Assert.Throws<ArgumentException>(() => this.dest.GetPointsListOfFavoritFolder("House"));
    }

    [Fact]
    public void PointsOfInterest()
    {
        // More than two subcategories guarantees that index 2 is valid below.
        Assert.True(this.dest.get_SubCategoryCount(1) > 2);
        Assert.NotEmpty(this.dest.get_SubCategoryName(1, 2));
        // No points are passed, so this asserts that the returned list is empty for these
        // arguments.
        Points(this.dest.GetPOIListForSubCategory(1, 2, 24.1, 56.9, 500));
        this.dest.ShowPOICategory(1, 1);
        this.dest.ShowPOISubCategory(1, 2, 1);
        // Saves the visibility state while the category and subcategory are both shown; the hides
        // that follow are undone by LoadCheckedPOI.
        this.dest.SaveCheckedPOI();
        this.dest.ShowPOICategory(1, 0);
        this.dest.ShowPOISubCategory(1, 2, 0);
        Assert.Equal(0, this.dest.IsPOISubCategoryVisible(1, 2));
        this.dest.LoadCheckedPOI();
        Assert.Equal(1, this.dest.IsPOICategoryVisible(1));
        Assert.Equal(1, this.dest.IsPOISubCategoryVisible(1, 2));
        // An index equal to the subcategory count is one past the end and throws.
        Assert.Throws<ArgumentException>(() => this.dest.IsPOISubCategoryVisible(1, this.dest.get_SubCategoryCount(1)));
    }

    [Fact]
    public void GpsDataGoesFromTheSourceBufferToTheTarget()
    {
        this.Provider().OnBelmelixEvent += this.Record;
        DrumBuffer source = new DrumBuffer(), target = new DrumBuffer();
        // Both buffers are sized 16 so the six test bytes fit without dropping any.
        source.SetSize(16);
        target.SetSize(16);
        byte[] data = { 36, 71, 80, 71, 71, 65 };
        ((ICDrumBuffer)source).WriteData(ref data[0], data.Length);
        // Opening fails until both a source and a target are set.
        Result(CommandResult.API_COMMAND_IS_FAILED, this.dest.OpenGPSPort());
        this.dest.SetGPSPortSource(source);
        this.dest.SetGPSPortTarget(target);
        // A successful open moves the source bytes into the target and raises exactly one event
        // before returning.
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.OpenGPSPort());
        Assert.Equal(new[] { BelmelixEvents.ON_GETTINGDATAFROMCOMPORT }, this.events.ToArray());
        byte[] copied = new byte[16];
        int count;
        this.dest.CopyTargetBuffer(ref copied[0], copied.Length, out count);
        Assert.Equal(data, new ArraySegment<byte>(copied, 0, count));
        // The transfer drains the source instead of copying from it.
        Assert.Equal(0, ((ICDrumBuffer)source).FilledByteCount);
        Result(CommandResult.API_COMMAND_IS_DONE, this.dest.CloseGPSPort());
        // A second close fails because the port is already closed.
        Result(CommandResult.API_COMMAND_IS_FAILED, this.dest.CloseGPSPort());
    }

    [Fact]
    public void DrumBufferKeepsTheNewestBytesUpToItsSize()
    {
        DrumBuffer drum = new DrumBuffer();
        ICDrumBuffer bytes = (ICDrumBuffer)drum;
        drum.SetSize(4);
        byte[] data = { 1, 2, 3, 4, 5, 6 };
        bytes.WriteData(ref data[0], 3);
        // Six bytes into a four-byte buffer keep only the newest four: 3, 4, 5, 6.
        bytes.WriteData(ref data[3], 3);
        Assert.Equal(4, bytes.FilledByteCount);
        byte[] copied = new byte[8];
        int count;
        // A limit of 3 returns three bytes from the oldest end of what is kept: 3, 4, 5.
        bytes.CopyDataBuffer(ref copied[0], 3, out count);
        Assert.Equal(new byte[] { 3, 4, 5 }, new ArraySegment<byte>(copied, 0, count));
        // Shrinking to 2 keeps the newest two bytes, 5 and 6, so the copy still reads from the
        // oldest remaining byte.
        drum.SetSize(2);
        bytes.CopyDataBuffer(ref copied[0], copied.Length, out count);
        Assert.Equal(new byte[] { 5, 6 }, new ArraySegment<byte>(copied, 0, count));
        bytes.ClearContent();
        Assert.Equal(0, bytes.FilledByteCount);
    }

    [Fact]
    public void AvoidRoadsAndLinkProhibitions()
    {
        this.dest.AddAvoidRoadCategory("Tolls");
        this.dest.AddAvoidRoadItem("Tolls", "Bridge", 3, 12);
        // A newly added item starts enabled.
        Assert.Equal(1, this.dest.IsAvoidRoadItemEnabled("Tolls", "Bridge"));
        this.dest.DisableAvoidRoadCategory("Tolls");
        Assert.Equal(0, this.dest.IsAvoidRoadCategoryEnabled("Tolls"));
        // A disabled category makes its items report disabled too; enabling the category again
        // restores it.
        Assert.Equal(0, this.dest.IsAvoidRoadItemEnabled("Tolls", "Bridge"));
        this.dest.EnableAvoidRoadCategory("Tolls");
        Assert.Equal(1, this.dest.IsAvoidRoadCategoryEnabled("Tolls"));
        this.dest.DeleteAvoidRoadItem("Tolls", "Bridge");
        // After its item is deleted the category stays, and queries for the deleted item throw.
        Assert.Throws<ArgumentException>(() => this.dest.IsAvoidRoadItemEnabled("Tolls", "Bridge"));
        this.dest.DeleteAvoidRoadCategory("Tolls");
        Assert.Throws<ArgumentException>(() => this.dest.GetItemListOfAvoidRoadCategory("Tolls"));
        this.dest.set_ProhibitionLinkStatus(7, 1);
        Assert.Equal(1, this.dest.get_ProhibitionLinkStatus(7));
        // Status is stored per link id; an id that was never set reads 0.
        Assert.Equal(0, this.dest.get_ProhibitionLinkStatus(8));
    }

    [Fact]
    public void TmcNeedsTheWindowHandle()
    {
        // A zero handle throws; once Window runs, the real window handle is accepted.
        Assert.Throws<ArgumentException>(() => this.dest.EnableTMC(0));
        Window();
        this.dest.EnableTMC(this.dest.GetBelmelixWindowHandle());
    }

    [Fact]
    public void HandlerAddedTwiceIsCalledTwiceAndRemoveDropsOne()
    {
        _IDestEvents_Event provider = this.Provider();
        provider.OnBelmelixEvent += this.Record;
        // Adding the same handler twice makes each event call it twice.
        provider.OnBelmelixEvent += this.Record;
        Window();
        // Removing it once leaves one subscription, so the destroy event is recorded once.
        provider.OnBelmelixEvent -= this.Record;
        this.dest.DestroyBelmelixWindow();
        Assert.Equal(new[] { BelmelixEvents.ON_CREATEBELMELIXWINDOW, BelmelixEvents.ON_CREATEBELMELIXWINDOW, BelmelixEvents.ON_DESTROYBELMELIXWINDOW }, this.events.ToArray());
    }

    [Fact]
    public void RemovingTheLastHandlerReleasesTheConnectionPointAndAddConnectsAgain()
    {
        _IDestEvents_Event provider = this.Provider();
        provider.OnBelmelixEvent += this.Record;
        provider.OnBelmelixEvent -= this.Record;
        // Removing a handler that is no longer subscribed does not throw.
        provider.OnBelmelixEvent -= this.Record;
        // With no handlers left, the provider drops its connection point.
        Assert.Null(provider.GetType().GetField("m_ConnectionPoint", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(provider));
        // No handler is attached at this point, so the window's creation event is not recorded.
        Window();
        // Adding a handler reconnects the provider, so the destroy event arrives.
        provider.OnBelmelixEvent += this.Record;
        this.dest.DestroyBelmelixWindow();
        Assert.Equal(new[] { BelmelixEvents.ON_DESTROYBELMELIXWINDOW }, this.events.ToArray());
    }

    [Fact]
    public void DisposeUnadvisesEverySink()
    {
        _IDestEvents_Event provider = this.Provider();
        provider.OnBelmelixEvent += this.Record;
        provider.OnBelmelixEvent += this.Record;
        ((IDisposable)provider).Dispose();
        Window();
        Assert.Empty(this.events);
    }
}
