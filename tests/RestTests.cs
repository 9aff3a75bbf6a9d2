using System.Linq;
using Device;
using Xunit;

namespace Tests
{
    public class RestTests
    {
        static Rig Rest(DeviceServer device, int port, string token = "token") => new Rig("REST API", "127.0.0.1:" + port, token);

        [Fact]
        public void PollFillsStatusFromTheJsonReply()
        {
            using var device = Rig.Network(new Switcher("TR"), out int port);
            // Enabled has already waited for FIRMV 2.15, so the first JSON status has been parsed
            // before these checks.
            using var rig = Rest(device, port).Enabled();
            Assert.Equal("02:00:00:00:00:01", rig["MAC_ADDRESS"]);
            Assert.Equal("127.0.0.1", rig["IP_ADDRESS"]);
            Assert.Equal("255.0.0.0", rig["IP_SUBNETMASK"]);
            Assert.Equal("0.0.0.0", rig["IP_GATEWAY"]);
            Assert.Equal("1", rig["DISPLAYSOURCE_FB"]);
            Assert.Equal("15", rig["USBDEVICEPOWER_ROOMPC_FB"]);
            Assert.Equal("15", rig["USBDEVICEPOWER_NOHOST_FB"]);
            Assert.Equal("3840x2160p30,2.2", rig["USBC_VIDEO_FB"]);
            Assert.Equal("Not Detected", rig["LAPTOP_VIDEO_FB"]);
            Assert.Equal("1920x1080p60,1.4", rig["ROOMPC_VIDEO_FB"]);
            Assert.Equal("Laptop USB-C", rig["HOSTMEETING_FB"]);
            // On a TR, the switcher's log must show no link request at all.
            Assert.DoesNotContain(rig.Lines, l => l.StartsWith("REST < link"));
        }

        [Fact]
        public void LinkFollowsTheStatusOnAnXT()
        {
            using var device = Rig.Network(new Switcher("XT"), out int port);
            using var rig = Rest(device, port).Enabled();
            rig.PollFor("LINK_FB", "1");
            rig.PollFor("LINKLENGTH_FB", "35");
        }

        [Fact]
        public void AWrongTokenLeavesTheDeviceDisconnected()
        {
            using var device = Rig.Network(new Switcher("XT"), out int port);
            // Enabled is not used here, since it waits for FIRMV, which a rejected token would not
            // bring. DEBUG is turned on before enabling so the 401 trace gets printed.
            using var rig = Rest(device, port, "wrong");
            rig.Host.Set("DEBUG", 1);
            rig.Host.Set("MODULE_ENABLE", 1);
            rig.Host.Push("POLL");
            rig.Until(() => rig.Lines.Contains("401 Authentification Error, verify API Token"), 8, "the 401 trace");
            rig.Host.Set("DISPLAYSOURCE", 2);
            // After the 401, the next command still goes out as a query string.
            rig.Until(() => rig.Lines.Contains("REST < displaySrc?displaySrc=2"), 8, "the next command to go out");
            // DEVICECONNECTED_FB was never written, so the indexer returns an empty string rather
            // than 0.
            Assert.Equal("", rig["DEVICECONNECTED_FB"]);
        }

        [Fact]
        public void The4K60LanesToggleBothWays()
        {
            using var device = Rig.Network(new Switcher("TR"), out int port);
            using var rig = Rest(device, port).Enabled();
            rig.Host.Set("USBC4K60EN", 1);
            rig.PollFor("USBC4K60EN_FB", "1");
            rig.Host.Set("USBC4K60EN", 0);
            rig.PollFor("USBC4K60EN_FB", "0");
            Assert.Contains("REST < usbc4K60En?usbc4K60En=0", rig.Lines);
        }

        [Fact]
        public void SettingsSentOverRestComeBackInTheStatus()
        {
            using var device = Rig.Network(new Switcher("XT"), out int port);
            using var rig = Rest(device, port).Enabled();
            rig.Host.Set("OPERATIONMODE", 2);
            // Operation mode 2 comes first, because switch modes and priorities only go out in
            // that mode.
            rig.PollFor("OPERATIONMODE_FB", "2");
            rig.Host.Set("LAPTOPSWITCHMODE", 1);
            rig.Host.Set("LAPTOPSOURCE", 2);
            rig.Host.Set("DISPLAYPRIORITY", 2);
            rig.Host.Set("HOSTMEETINGPRIORITY", 2);
            rig.Host.Push("LAPTOPSCALER");
            rig.Host.Push("CECPASSTHROUGH");
            rig.Host.Set("AUTOHDMICECPOWER", 1);
            rig.Host.Set("USBDEVICEPOWER_LHDMI", 7);
            // Only the last setting is polled for; the earlier ones are checked once it shows up.
            rig.PollFor("USBDEVICEPOWER_LHDMI_FB", "7");
            Assert.Equal("1", rig["LAPTOPSWITCHMODE_FB"]);
            Assert.Equal("2", rig["LAPTOPSOURCE_FB"]);
            Assert.Equal("2", rig["DISPLAYPRIORITY_FB"]);
            Assert.Equal("2", rig["HOSTMEETINGPRIORITY_FB"]);
            Assert.Equal("1", rig["LAPTOPSCALER_FB"]);
            Assert.Equal("1", rig["CECPASSTHROUGH_FB"]);
            Assert.Equal("1", rig["AUTOHDMICECPOWER_FB"]);
        }
    }
}
