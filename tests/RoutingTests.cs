/*
 * Tests of the routing between the display source and the USB host, and of the name HOSTMEETING_FB
 * gives to the result. Most tests run over serial on an XT. One uses a dock over REST to check
 * that a share source is refused there.
 */
using Device;
using Xunit;

namespace Tests
{
    public class RoutingTests
    {
        [Fact]
        public void HostMeetingMembersRouteDisplayAndUsbToHost0To2()
        {
            using var rig = Rig.Serial().Enabled();
            // Member 3 is sent as HOSTMEETING 2, and member 1 is expected to give source 0, so the
            // members count from 1 and the host numbers from 0.
            rig.Host.Push("HOSTMEETING[3]");
            rig.Sends("HOSTMEETING 2");
            rig.PollFor("HOSTMEETING_FB", "Laptop HDMI");
            Assert.Equal("2", rig["USB_HOST_FB"]);
            rig.Host.Push("HOSTMEETING[1]");
            rig.PollFor("HOSTMEETING_FB", "RoomPC");
            Assert.Equal("0", rig["DISPLAYSOURCE_FB"]);
        }

        [Fact]
        public void UsbHostApartFromTheDisplayIsCustomRouting()
        {
            using var rig = Rig.Serial().Enabled();
            // With the display left at 1, USB host 2 no longer matches it, so the name becomes
            // custom routing.
            rig.Host.Set("USB_HOST", 2);
            rig.PollFor("USB_HOST_FB", "2");
            Assert.Contains("USBHOST 2", rig.SentLines());
            rig.WaitFor("HOSTMEETING_FB", "Custom HDMI/USB Routing");
        }

        [Fact]
        public void DisplayOnTheShareOutputIsNamedFromTheShareSource()
        {
            using var rig = Rig.Serial().Enabled();
            rig.Host.Set("SHARESOURCE", 2);
            rig.Host.Set("DISPLAYSOURCE", 3);
            rig.PollFor("DISPLAYSOURCE_FB", "3");
            Assert.Equal("2", rig["SHARESOURCE_FB"]);
            // Display source 3 takes its name from share source 2, the same name that host 2 gets.
            rig.WaitFor("HOSTMEETING_FB", "Laptop HDMI");
        }

        [Fact]
        public void HostButtonMovesBothToTheNextInput()
        {
            using var rig = Rig.Serial().Enabled();
            // The test expects a single HOSTBUTTON to move both the display and the USB host from
            // 1 to 2.
            rig.Host.Push("HOST_BUTTON");
            rig.Sends("HOSTBUTTON");
            rig.PollFor("HOSTMEETING_FB", "Laptop HDMI");
            Assert.Equal("2", rig["DISPLAYSOURCE_FB"]);
            Assert.Equal("2", rig["USB_HOST_FB"]);
        }

        [Fact]
        public void ShareSourceIsRefusedOnADock()
        {
            using var device = Rig.Network(new Switcher("TD"), out int port);
            // The rig is built directly with the default token, on a TD model.
            using var rig = new Rig("REST API", "127.0.0.1:" + port).Enabled();
            rig.Host.Set("DEBUG", 1);
            rig.Host.Set("SHARESOURCE", 2);
            rig.Until(() => System.Array.Exists(rig.Lines, l => l.StartsWith("Not Supported on")), 5, "the dock trace");
            Assert.DoesNotContain(rig.Lines, l => l.StartsWith("REST < shareSrc"));
        }

        [Fact]
        public void LaptopSourceGoesOnlyToAnXTAndNeverAs0()
        {
            using var rig = Rig.Serial().Enabled();
            // LAPTOPSOURCE 0 must never be sent, while 2 is sent on an XT.
            rig.Host.Set("LAPTOPSOURCE", 0);
            rig.Host.Set("LAPTOPSOURCE", 2);
            rig.PollFor("LAPTOPSOURCE_FB", "2");
            Assert.DoesNotContain("LAPTOPSRC 0", rig.SentLines());

            using var tr = Rig.Serial("TR").Enabled();
            int sent = tr.SentLines().Length;
            tr.Host.Set("LAPTOPSOURCE", 2);
            tr.Host.Push("STATUS");
            // The STATUS pushed afterwards must be the only new line, so a LAPTOPSRC 2 sent on the
            // TR would use up the one-line allowance and fail the check.
            tr.Until(() => tr.SentLines().Length == sent + 1, 5, "the STATUS after it");
            Assert.DoesNotContain("LAPTOPSRC 2", tr.SentLines());
        }
    }
}
