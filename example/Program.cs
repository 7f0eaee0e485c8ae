/*
 * Checks for at least one plate argument, hooks console printers to a wrapper's three local
 * events, publishes the wrapper on a loopback TCP remoting channel, reaches it again through a
 * proxy built from the published URL, and calls its three handler methods with a sample alarm
 * message, a sample image block and the command-line plates.
 */
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using IQSystemServer;
using IQTypes;

// A client publishes its BroadcastEventWrapper; this program then plays the server's part and
// calls back through a proxy, as the server does, so the wrapper's subscribers print what arrives.
class Program
{
    static int Main(string[] args)
    {
        // With no plates the program prints usage and exits with 1; otherwise it exits with 0
        // after the three calls.
        if (args.Length == 0)
        {
            Console.WriteLine("usage: mono Example.exe PLATE [PLATE ...]");
            return 1;
        }

        var wrapper = new BroadcastEventWrapper();
        wrapper.MessageArrivedLocally += msg => Console.WriteLine("alarm message: " + string.Join(",", msg));
        wrapper.ImgsArrivedLocally += img => Console.WriteLine("image block: camera " + img.CamID + ", frame " + img.frameID + ", " + img.jpg.Length + " jpg bytes from " + img.ServerName);
        wrapper.RegosArrivedLocally += plates => Console.WriteLine("plate readings: " + string.Join(" ", plates));

        // Port 0 lets the system pick a free port, and bindTo and machineName keep both the
        // listener and the URL read back below on loopback.
        var channel = new TcpChannel(new Hashtable { { "port", 0 }, { "bindTo", "127.0.0.1" }, { "machineName", "127.0.0.1" } }, null, null);
        ChannelServices.RegisterChannel(channel, false);
        RemotingServices.Marshal(wrapper, "broadcasts");
        string url = channel.GetUrlsForUri("broadcasts")[0];
        Console.WriteLine("client wrapper published at " + url);

        // Activator.GetObject only builds a proxy; each call below crosses the channel, so its
        // arguments are serialized as in a real broadcast.
        var server = (BroadcastEventWrapper)Activator.GetObject(typeof(BroadcastEventWrapper), url);
        server.LocallyHandleMessageArrived(new[] { 12, 3, 1 });
        // The image printer traces this as camera 2, frame 40, 4 jpg bytes from hawk-1.
        server.LocallyHandle_Mega_Imgs_Arrived(new IQ_Hawk_Image_Block { CamID = 2, frameID = 40, ServerName = "hawk-1", atTime = DateTime.Now, jpg = new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 } });
        server.LocallyHandle_Rego_Reding_From_Environ_Svr_Arrived(args);

        ChannelServices.UnregisterChannel(channel);
        return 0;
    }
}
