/*
 * Tests of the Telnet connection on port 23: connecting, polling and disconnecting; retrying until
 * a switcher appears; and reading the scaler states back after connecting.
 */
using Device;
using Xunit;

namespace Tests
{
    public class TelnetTests
    {
        [Fact]
        public void ConnectsPollsAndDisconnects()
        {
            using var device = Rig.Network(new Switcher("XT"), out _);
            using var rig = new Rig("Telnet");
            rig.Host.Set("MODULE_ENABLE", 1);
            // The socket must reach status 2 before the first poll is made.
            rig.WaitFor("TELNETSOCKETSTATUS_FB", "2");
            rig.PollFor("FIRMV", "2.15");
            Assert.Equal("1", rig["DEVICECONNECTED_FB"]);
            Assert.Equal("02:00:00:00:00:01", rig["MAC_ADDRESS"]);
            Assert.Equal("1", rig["LINK_FB"]);
            Assert.Equal("35", rig["LINKLENGTH_FB"]);

            rig.Host.Set("MODULE_ENABLE", 0);
            rig.WaitFor("TELNETSOCKETSTATUS_FB", "0");
        }

        [Fact]
        public void KeepsRetryingUntilTheSwitcherAppears()
        {
            using var rig = new Rig("Telnet");
            rig.Host.Set("MODULE_ENABLE", 1);
            // With no switcher listening for 4 seconds, the socket must not reach status 2; once
            // the server starts, it gets 10 seconds to connect.
            System.Threading.Thread.Sleep(4000);
            Assert.NotEqual("2", rig["TELNETSOCKETSTATUS_FB"]);
            using var device = Rig.Network(new Switcher("XT"), out _);
            rig.WaitFor("TELNETSOCKETSTATUS_FB", "2", 10);
            rig.PollFor("DEVICECONNECTED_FB", "1");
        }

        [Fact]
        public void ReadsTheScalersBackAfterConnecting()
        {
            var switcher = new Switcher("XT");
            // The scaler states are set on the switcher directly, before the module connects.
            switcher.Answer("SCALER 0 1");
            switcher.Answer("SCALER 2 1");
            using var device = Rig.Network(switcher, out _);
            using var rig = new Rig("Telnet").Enabled();
            Assert.Equal("1", rig["DISPLAYSCALER_FB"]);
            // The share scaler was never set, so its feedback stays empty instead of 0.
            Assert.Equal("", rig["SHARESCALER_FB"]);
            Assert.Equal("1", rig["LAPTOPSCALER_FB"]);
        }
    }
}
