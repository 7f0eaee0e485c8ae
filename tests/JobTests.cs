/*
 * Tests that the record types survive what .NET remoting does to them. Fill gives every field a
 * non-default value, RoundTrip passes a value through BinaryFormatter, and AssertSameFields
 * compares the two field by field, treating collections element-wise. One test round-trips a set
 * of records, one checks that Copy methods give equal but separate objects, and one checks that
 * bitmap pixels survive. The last test publishes a BroadcastEventWrapper on a loopback TCP channel
 * and calls it through a proxy, checking that the arguments reach local subscribers as copies.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Serialization.Formatters.Binary;
using IQSystemServer;
using IQTypes;
using Xunit;

public class JobTests
{
    /// <summary>
    /// Includes private instance fields, so comparisons also cover state that has no public member;
    /// static fields are left out.
    /// </summary>
    const BindingFlags AllFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    // What remoting does to a by-value argument: serialize it and read it back.
    static T RoundTrip<T>(T value)
    {
        var formatter = new BinaryFormatter();
        using (var stream = new MemoryStream())
        {
            formatter.Serialize(stream, value);
            // The stream has to be rewound, or Deserialize would start reading at the end of what
            // was just written.
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }
    }

    // Sets every field, private ones and those of nested structs too, to a value that is not its default.
    static object Fill(object record)
    {
        // n counts fields in reflection order, so each field gets a distinct value: a string that
        // is the third field becomes "text3", and an int in that place becomes 3.
        int n = 0;
        foreach (FieldInfo field in record.GetType().GetFields(AllFields))
        {
            Type type = field.FieldType;
            n++;
            // Order matters: DateTime and enums are value types and must be caught before the
            // IsValueType branch, which would otherwise recurse into their inner fields.
            // GetValue(1) takes an enum's second declared value, so it needs at least two members.
            // Reference types other than string and byte[] stay null.
            object value =
                type == typeof(string) ? "text" + n :
                type == typeof(bool) ? (object)true :
                type == typeof(DateTime) ? new DateTime(2020, 1, 2, 3, 4, 5).AddMinutes(n) :
                type == typeof(byte[]) ? new byte[] { 1, 2, (byte)n } :
                type.IsEnum ? Enum.GetValues(type).GetValue(1) :
                type.IsPrimitive ? Convert.ChangeType(n, type) :
                type.IsValueType ? Fill(Activator.CreateInstance(type)) : null;
            // A struct reaches this point boxed, so SetValue changes that box, and callers must
            // use the returned object.
            field.SetValue(record, value);
        }
        return record;
    }

    static void AssertSameFields(object expected, object actual, BindingFlags which)
    {
        // The types must match because each FieldInfo taken from expected is also used to read
        // actual.
        Assert.Equal(expected.GetType(), actual.GetType());
        foreach (FieldInfo field in expected.GetType().GetFields(which))
        {
            object want = field.GetValue(expected), got = field.GetValue(actual);
            // Arrays and lists are compared element by element, since their Equals only compares
            // references. A string is also IEnumerable but is compared whole, and a null want
            // falls through to a plain equality check.
            if (want is IEnumerable && !(want is string))
                Assert.Equal(((IEnumerable)want).Cast<object>(), ((IEnumerable)got).Cast<object>());
            else
                Assert.Equal(want, got);
        }
    }

    [Fact]
    public void RecordsPassByValueWithEveryField()
    {
        var relay = (CRelayOutputInfo)Fill(new CRelayOutputInfo());
        // Fill leaves an ArrayList null, so the entries are set by hand: one fully filled entry
        // and one with only Command set.
        relay.CommandEntries = new ArrayList { Fill(new CRelayOutputCommandInfo()), new CRelayOutputCommandInfo { Command = "off" } };
        object[] records =
        {
            Fill(new IQ_LPR_Plate()), relay, Fill(new DAImagePath()), Fill(new IQ_CiscoSoftTriggerAccount()),
            Fill(new NewAlarmFullRecord()), Fill(new IQ_Resolution()), Fill(new IQ_Hawk_Image_Block()), Fill(new CCamera()),
        };

        foreach (object record in records)
            AssertSameFields(record, RoundTrip(record), AllFields);
        // Checks a hand-set id on its own, apart from Fill's generated values.
        Assert.Equal(42, RoundTrip(new IQ_CiscoSoftTriggerAccount { CiscoSoftTriggerAccountId = 42 }).CiscoSoftTriggerAccountId);
    }

    [Fact]
    public void CopyKeepsEveryFieldAndIsIndependent()
    {
        var count = (IQ_CountRecord)Fill(new IQ_CountRecord());
        var crowd = (IQ_CrowdRecord)Fill(new IQ_CrowdRecord());
        var place = (IQ_EndOfQueRecord)Fill(new IQ_EndOfQueRecord());
        IQ_CountRecord countCopy = count.Copy();
        IQ_CrowdRecord crowdCopy = crowd.Copy();
        IQ_EndOfQueRecord placeCopy = place.Copy();

        // Only public instance fields are compared here, so private fields are not required to
        // match after Copy.
        AssertSameFields(count, countCopy, BindingFlags.Instance | BindingFlags.Public);
        AssertSameFields(crowd, crowdCopy, BindingFlags.Instance | BindingFlags.Public);
        AssertSameFields(place, placeCopy, BindingFlags.Instance | BindingFlags.Public);

        // Fill set these fields to a string of the form "text" plus its number and to positive
        // counts, so "changed" and -1 differ from the source. The source keeping its values shows
        // Copy returned a separate object.
        countCopy.Description = "changed";
        crowdCopy.CountVal = -1;
        placeCopy.Rank = -1;
        Assert.NotEqual(countCopy.Description, count.Description);
        Assert.NotEqual(crowdCopy.CountVal, crowd.CountVal);
        Assert.NotEqual(placeCopy.Rank, place.Rank);
    }

    [Fact]
    public void CameraImagePassesByValueWithItsPixels()
    {
        var image = new CAiImage { CamID = 3, AID = 7, pBmp = new Bitmap(4, 3) };
        image.pBmp.SetPixel(0, 0, Color.Red);
        image.pBmp.SetPixel(3, 2, Color.FromArgb(255, 10, 20, 30));

        CAiImage copy = RoundTrip(image);

        Assert.Equal(3, copy.CamID);
        Assert.Equal(7, copy.AID);
        Assert.Equal(new Size(4, 3), copy.pBmp.Size);
        Assert.Equal(Color.Red.ToArgb(), copy.pBmp.GetPixel(0, 0).ToArgb());
        Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), copy.pBmp.GetPixel(3, 2).ToArgb());
        // The untouched pixel is checked against the source rather than a fixed color, so the test
        // does not depend on what a new Bitmap holds.
        Assert.Equal(image.pBmp.GetPixel(1, 1).ToArgb(), copy.pBmp.GetPixel(1, 1).ToArgb());
    }

    [Fact]
    public void WrapperForwardsServerBroadcastsToLocalSubscribers()
    {
        var channel = new TcpChannel(new Hashtable { { "port", 0 }, { "bindTo", "127.0.0.1" }, { "machineName", "127.0.0.1" } }, null, null);
        ChannelServices.RegisterChannel(channel, false);
        try
        {
            var wrapper = new BroadcastEventWrapper();
            RemotingServices.Marshal(wrapper, "broadcasts");
            string url = channel.GetUrlsForUri("broadcasts")[0];
            var server = (BroadcastEventWrapper)Activator.GetObject(typeof(BroadcastEventWrapper), url);
            var block = new IQ_Hawk_Image_Block { CamID = 5, frameID = 9, ServerName = "hawk", jpg = new byte[] { 0xFF, 0xD8, 7 } };

            // No handler is attached yet, so these calls only have to complete; the asserts below
            // see only the second round of values.
            server.LocallyHandleMessageArrived(new[] { 1 });
            server.LocallyHandle_Mega_Imgs_Arrived(block);
            server.LocallyHandle_Rego_Reding_From_Environ_Svr_Arrived(new[] { "ABC123" });

            int[] message = null;
            IQ_Hawk_Image_Block image = null;
            string[] plates = null;
            // The asserts read these locals straight after the proxy calls, so the test relies on
            // each handler having run before its call returns.
            wrapper.MessageArrivedLocally += m => message = m;
            wrapper.ImgsArrivedLocally += i => image = i;
            wrapper.RegosArrivedLocally += r => plates = r;
            server.LocallyHandleMessageArrived(new[] { 4, 2 });
            server.LocallyHandle_Mega_Imgs_Arrived(block);
            server.LocallyHandle_Rego_Reding_From_Environ_Svr_Arrived(new[] { "ABC123", "XYZ789" });

            Assert.True(RemotingServices.IsTransparentProxy(server));
            Assert.Equal(new[] { 4, 2 }, message);
            // The block arrives as a deserialized copy, not the same object, yet all of its
            // fields, private ones included, survive.
            Assert.NotSame(block, image);
            AssertSameFields(block, image, AllFields);
            Assert.Equal(new[] { "ABC123", "XYZ789" }, plates);
            // A null lease from InitializeLifetimeService means remoting never expires the
            // marshaled wrapper.
            Assert.Null(wrapper.InitializeLifetimeService());
            // Disconnect frees the broadcasts URI that Marshal registered.
            RemotingServices.Disconnect(wrapper);
        }
        finally
        {
            // The finally block unregisters the channel even when an assert fails, so its listener
            // and registration do not outlive the test.
            ChannelServices.UnregisterChannel(channel);
        }
    }
}
