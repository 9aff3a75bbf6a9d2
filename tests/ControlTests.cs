/*
 * Xunit tests that drive the module over a serial link through Rig, which uses the XT model unless
 * one is named. Each test sets or pushes host inputs, then checks the feedback outputs and the
 * lines the module wrote on TX$. The tests cover four areas: switch modes and priorities, which
 * only go out in operation mode 2; the scaler and 4K60 commands, which depend on the model; CEC
 * commands; and the USB device power mask for each host.
 */
using Xunit;

namespace Tests
{
    public class ModeTests
    {
        [Fact]
        public void SwitchModesAndPrioritiesGoOutOnlyInOperationMode2()
        {
            using var rig = Rig.Serial().Enabled();
            // USBSWITCHMODE is set while the operation mode is not yet 2, so the test expects its
            // USBHOSTSWMODE line never to be sent, even after the mode reaches 2.
            rig.Host.Set("USBSWITCHMODE", 1);
            rig.Host.Set("OPERATIONMODE", 2);
            rig.PollFor("OPERATIONMODE_FB", "2");
            Assert.DoesNotContain("USBHOSTSWMODE 1", rig.SentLines());

            foreach (var input in new[] { "USBSWITCHMODE", "DISPLAYSWITCHMODE", "SHARESWITCHMODE", "LAPTOPSWITCHMODE" })
                rig.Host.Set(input, 1);
            foreach (var input in new[] { "USBPRIORITY", "DISPLAYPRIORITY", "SHAREPRIORITY", "LAPTOPPRIORITY" })
                rig.Host.Set(input, 2);
            // Only the last input set is polled for, since it was set after the others; the other
            // feedback values are then checked directly.
            rig.PollFor("LAPTOPPRIORITY_FB", "2");
            foreach (var output in new[] { "USBSWITCHMODE_FB", "DISPLAYSWITCHMODE_FB", "SHARESWITCHMODE_FB", "LAPTOPSWITCHMODE_FB" })
                Assert.Equal("1", rig[output]);
            // LAPTOPPRIORITY_FB is left out because the poll above has already waited for it.
            foreach (var output in new[] { "USBPRIORITY_FB", "DISPLAYPRIORITY_FB", "SHAREPRIORITY_FB" })
                Assert.Equal("2", rig[output]);
        }

        [Fact]
        public void HostMeetingPriorityIsShownOnItsAck()
        {
            using var rig = Rig.Serial().Enabled();
            rig.Host.Set("HOSTMEETINGPRIORITY", 2);
            // WaitFor does not push POLL, so the feedback must come from the acknowledgement of
            // PRIORHOSTMEETING and not from a status.
            rig.WaitFor("HOSTMEETINGPRIORITY_FB", "2");
            Assert.Equal("PRIORHOSTMEETING 2", rig.SentLines()[^1]);
        }
    }

    public class VideoTests
    {
        [Fact]
        public void ScalersToggleFromTheirFeedback()
        {
            using var rig = Rig.Serial().Enabled();
            // Each push sends the opposite of the current feedback: empty or 0 gives 1, and 1
            // gives 0.
            rig.Host.Push("DISPLAYSCALER");
            rig.WaitFor("DISPLAYSCALER_FB", "1");
            rig.Host.Push("DISPLAYSCALER");
            rig.WaitFor("DISPLAYSCALER_FB", "0");
            rig.Host.Push("SHARESCALER");
            rig.WaitFor("SHARESCALER_FB", "1");
            rig.Host.Push("LAPTOPSCALER");
            rig.WaitFor("LAPTOPSCALER_FB", "1");
            // The first number is the scaler index (0 display, 1 share, 2 laptop) and the second
            // is the new state, checked on the last four TX$ lines.
            Assert.Equal(new[] { "SCALER 0 1", "SCALER 0 0", "SCALER 1 1", "SCALER 2 1" }, rig.SentLines()[^4..]);
        }

        [Fact]
        public void LaptopScalerIsNotSentBesideAnXT()
        {
            using var rig = Rig.Serial("TR").Enabled();
            rig.Host.Push("LAPTOPSCALER");
            // Waiting on the share scaler's feedback gives the laptop push, made before it, its
            // turn to go out.
            rig.Host.Push("SHARESCALER");
            rig.WaitFor("SHARESCALER_FB", "1");
            Assert.DoesNotContain("SCALER 2 1", rig.SentLines());
        }

        [Fact]
        public void FourK60LanesToggleOverSerialAndAreRefusedOnAnXT()
        {
            using var rig = Rig.Serial("TR").Enabled();
            rig.Host.Set("USBC4K60EN", 1);
            rig.PollFor("USBC4K60EN_FB", "1");
            rig.Host.Set("USBC4K60EN", 0);
            rig.PollFor("USBC4K60EN_FB", "0");

            // A second rig for an XT runs in the same test; the display scaler round trip after
            // USBC4K60EN gives time for a refused line to appear if it were sent.
            using var xt = Rig.Serial("XT").Enabled();
            xt.Host.Set("USBC4K60EN", 1);
            xt.Host.Push("DISPLAYSCALER");
            xt.WaitFor("DISPLAYSCALER_FB", "1");
            Assert.DoesNotContain(xt.SentLines(), l => l.StartsWith("USBC4K60EN"));
        }
    }

    public class CecTests
    {
        [Fact]
        public void PowerCommandsAndTogglesReachTheSwitcher()
        {
            using var rig = Rig.Serial().Enabled();
            rig.Host.Push("DISPLAYCECPOWERON");
            rig.Host.Push("DISPLAYCECPOWEROFF");
            rig.Host.Push("CECPASSTHROUGH");
            rig.Host.Set("AUTOHDMICECPOWER", 1);
            rig.PollFor("AUTOHDMICECPOWER_FB", "1");
            Assert.Equal("1", rig["CECPASSTHROUGH_FB"]);
            // STATUS lines are filtered out, so only the commands from this test are compared, in
            // the order they were given.
            Assert.Equal(new[] { "CECPOWER 1", "CECPOWER 0", "CECPASSTHROUGHEN 1", "AUTOHDMICECPWR 1" }, System.Linq.Enumerable.Where(rig.SentLines(), l => l != "STATUS"));
        }
    }

    public class UsbPowerTests
    {
        [Fact]
        public void EachHostsDeviceMaskComesBack()
        {
            using var rig = Rig.Serial().Enabled();
            // Each host keeps its own mask; the no-host mask goes out as USBDEVEN 3 12, so index 3
            // carries value 12.
            rig.Host.Set("USBDEVICEPOWER_ROOMPC", 3);
            rig.Host.Set("USBDEVICEPOWER_LUSBC", 5);
            rig.Host.Set("USBDEVICEPOWER_LHDMI", 0);
            rig.Host.Set("USBDEVICEPOWER_NOHOST", 12);
            rig.PollFor("USBDEVICEPOWER_NOHOST_FB", "12");
            Assert.Equal("3", rig["USBDEVICEPOWER_ROOMPC_FB"]);
            Assert.Equal("5", rig["USBDEVICEPOWER_LUSBC_FB"]);
            Assert.Equal("0", rig["USBDEVICEPOWER_LHDMI_FB"]);
            Assert.Contains("USBDEVEN 3 12", rig.SentLines());
        }
    }
}
