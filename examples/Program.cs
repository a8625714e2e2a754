using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using BelsaLio;

// Drives the engine as a user of the library does: window, a trip and its route, GPS data.
public static class Program
{
    public static void Main()
    {
        // 1. The engine, and a handler for its events. Mono has no COM event interfaces, so this
        // does the runtime's part: it creates the provider that the ComEventInterface attribute names.
        Dest dest = new Dest();
        var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IDestEvents_Event), typeof(ComEventInterfaceAttribute));
        var events = (_IDestEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { dest }, null);
        events.OnBelmelixEvent += code => Console.WriteLine("  event: " + (BelmelixEvents)code);

        // 2. The map window, created once and then once more.
        Console.WriteLine("CreateBelmelixWindow: " + (CommandResult)dest.CreateBelmelixWindow((int)CREATE_BELMELIX_FLAG.F_VISIBLE, ""));
        Console.WriteLine("CreateBelmelixWindow again: " + (CommandResult)dest.CreateBelmelixWindow((int)CREATE_BELMELIX_FLAG.F_VISIBLE, ""));

        // 3. A trip of two points, and a route to its second point.
        DestPoint start = dest.DestPointCreate(), finish = dest.DestPointCreate();
        dest.AddNewTrip("Example trip");
        dest.AddPointToTrip("Example trip", start);
        dest.AddPointToTrip("Example trip", finish);
        Console.WriteLine("MPRNavigate to point 1: " + (CommandResult)dest.MPRNavigate("Example trip", 1));
        Console.WriteLine("GetCurrentDestinationA is that point: " + ReferenceEquals(dest.GetCurrentDestinationA(), finish));
        Console.WriteLine("CancelCurrentRoute: " + (CommandResult)dest.CancelCurrentRoute());

        // 4. GPS: bytes written into a source drum buffer come out of the target buffer.
        DrumBuffer source = new DrumBuffer(), target = new DrumBuffer();
        source.SetSize(256);
        target.SetSize(256);
        byte[] sentence = Encoding.ASCII.GetBytes("$GPGGA,120000,5657.0,N,02406.0,E,1,08\r\n");
        ((ICDrumBuffer)source).WriteData(ref sentence[0], sentence.Length);
        dest.SetGPSPortSource(source);
        dest.SetGPSPortTarget(target);
        Console.WriteLine("OpenGPSPort: " + (CommandResult)dest.OpenGPSPort());
        byte[] received = new byte[256];
        int count;
        dest.CopyTargetBuffer(ref received[0], received.Length, out count);
        Console.WriteLine("CopyTargetBuffer: " + count + " bytes: " + Encoding.ASCII.GetString(received, 0, count).Trim());
        Console.WriteLine("CloseGPSPort: " + (CommandResult)dest.CloseGPSPort());

        // 5. The window goes, and the event provider is disposed.
        Console.WriteLine("DestroyBelmelixWindow: " + (CommandResult)dest.DestroyBelmelixWindow());
        ((IDisposable)events).Dispose();
    }
}
