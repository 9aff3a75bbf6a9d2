/*
 * A serial round trip on an XT: the first poll fills in the network, source and video feedback,
 * and then a display source change comes back in the next status, which also renames the routing
 * as custom.
 */
using Xunit;

namespace Tests
{
    public class SerialTests
    {
        [Fact]
        public void PollFillsStatusAndASourceChangeComesBack()
        {
            using var rig = Rig.Serial().Enabled();
            Assert.Equal("02:00:00:00:00:01", rig["MAC_ADDRESS"]);
            Assert.Equal("127.0.0.1", rig["IP_ADDRESS"]);
            Assert.Equal("1", rig["DISPLAYSOURCE_FB"]);
            Assert.Equal("1", rig["USB_HOST_FB"]);
            Assert.Equal("3840x2160p30,2.2", rig["USBC_VIDEO_FB"]);
            Assert.Equal("1920x1080p60,1.4", rig["ROOMPC_VIDEO_FB"]);
            Assert.Equal("Laptop USB-C", rig["HOSTMEETING_FB"]);

            rig.Host.Set("DISPLAYSOURCE", 2);
            rig.PollFor("DISPLAYSOURCE_FB", "2");
            Assert.Contains("DISPLAYSRC 2", rig.SentLines());
            rig.WaitFor("HOSTMEETING_FB", "Custom HDMI/USB Routing");
        }
    }
}
