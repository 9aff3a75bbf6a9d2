/*
 * Tests for maintenance commands and for the send queue, mostly over serial. The version query is
 * traced with DEBUG on, and a reboot is followed by a delayed STATUS. A factory default over
 * Telnet re-enables Telnet and then asks for status. Commands are sent one per answer, in order,
 * and the device counts as lost when no answer comes. Traces only appear while DEBUG is 1.
 */
using System.Linq;
using System.Threading;
using Device;
using Xunit;

namespace Tests
{
    public class MaintenanceTests
    {
        [Fact]
        public void VersionIsAskedAndAnswered()
        {
            using var rig = Rig.Serial().Enabled();
            rig.Host.Set("DEBUG", 1);
            rig.Host.Push("VERSION");
            // With DEBUG at 1, each reply is printed as "Serial Received= " followed by the reply,
            // and the test waits up to 5 seconds for it.
            rig.Until(() => rig.Lines.Contains("Serial Received= VERSION=2.15"), 5, "the version line");
            Assert.Equal("VERSION", rig.SentLines()[^1]);
        }

        [Fact]
        public void RebootIsFollowedByAStatus4SecondsAfterItsAck()
        {
            using var rig = Rig.Serial().Enabled();
            rig.Host.Push("REBOOT");
            rig.Sends("REBOOT");
            // Three seconds after REBOOT went out it must still be the last TX$ line; STATUS must
            // then follow within three more seconds.
            Thread.Sleep(3000);
            Assert.Equal("REBOOT", rig.SentLines()[^1]);
            rig.Until(() => rig.SentLines()[^1] == "STATUS", 3, "the STATUS after the reboot");
        }

        [Fact]
        public void FactoryDefaultReenablesTelnetThenAsksStatus()
        {
            // Telnet listens on port 23, the module's own port, so the HTTPS port is discarded.
            using var device = Rig.Network(new Switcher("XT"), out _);
            using var rig = new Rig("Telnet").Enabled();
            rig.Host.Set("DISPLAYSOURCE", 2);
            // The display source is moved off 1 first, so the reset back to 1 after the factory
            // default can be seen.
            rig.PollFor("DISPLAYSOURCE_FB", "2");
            rig.Host.Push("FACTORYDEFAULT");
            rig.WaitFor("DISPLAYSOURCE_FB", "1", 10);
            // The switcher logs what it receives as "Telnet < " lines; the two lines right after
            // the reset must be TELNETEN 1 and then STATUS.
            var received = rig.Lines.Where(l => l.StartsWith("Telnet < ")).ToList();
            int reset = received.IndexOf("Telnet < RSTR 0");
            Assert.Equal(new[] { "Telnet < TELNETEN 1", "Telnet < STATUS" }, received.Skip(reset + 1).Take(2));
        }
    }

    public class QueueTests
    {
        [Fact]
        public void CommandsGivenWhileOneIsInFlightGoOutInOrderOnePerAnswer()
        {
            // Each answer is delayed by 200 ms, so the second and third settings arrive while the
            // first is still in flight.
            using var rig = Rig.Serial(answerDelay: 200).Enabled();
            rig.Host.Set("DISPLAYSOURCE", 2);
            rig.Host.Set("USB_HOST", 2);
            rig.Host.Set("HOSTMEETINGPRIORITY", 1);
            rig.WaitFor("HOSTMEETINGPRIORITY_FB", "1");
            Assert.Equal(new[] { "DISPLAYSRC 2", "USBHOST 2", "PRIORHOSTMEETING 1" }, rig.SentLines()[^3..]);
        }

        [Fact]
        public void WithNoAnswerTheDeviceIsLostAfter10SecondsAndSendingStartsAgain()
        {
            using var rig = Rig.Serial().Enabled();
            // With answering off, the serial callback returns an empty reply, as if the switcher
            // heard nothing.
            rig.Answering = false;
            int sent = rig.SentLines().Length;
            rig.Host.Set("DISPLAYSOURCE", 2);
            // After 8 seconds the device still counts as connected; it must drop to 0 within the
            // next 4 seconds, which puts the limit between 8 and 12 seconds.
            Thread.Sleep(8000);
            Assert.Equal("1", rig["DEVICECONNECTED_FB"]);
            rig.WaitFor("DEVICECONNECTED_FB", "0", 4);
            rig.Answering = true;
            rig.Host.Set("DISPLAYSOURCE", 0);
            rig.PollFor("DISPLAYSOURCE_FB", "0");
            // The unanswered DISPLAYSRC 2 is not sent again: the very next line after it is
            // DISPLAYSRC 0.
            Assert.Equal(new[] { "DISPLAYSRC 2", "DISPLAYSRC 0" }, rig.SentLines()[sent..(sent + 2)]);
            Assert.Equal("1", rig["DEVICECONNECTED_FB"]);

            rig.Answering = false;
            // A second loss, this time from an unanswered STATUS, must likewise end with a scaler
            // push that gets through.
            rig.Host.Push("STATUS");
            rig.WaitFor("DEVICECONNECTED_FB", "0", 12);
            rig.Answering = true;
            rig.Host.Push("DISPLAYSCALER");
            rig.WaitFor("DISPLAYSCALER_FB", "1");
        }

        [Fact]
        public void DebugTracesWhatIsSentAndReceivedAndIsSilentOtherwise()
        {
            using var rig = Rig.Serial().Enabled();
            // Enabling polls the switcher, yet nothing is printed while DEBUG is off.
            Assert.Empty(rig.Lines);
            rig.Host.Set("DEBUG", 1);
            rig.Host.Push("STATUS");
            rig.Until(() => rig.Lines.Contains("Serial Received= ACK"), 5, "the ACK trace");
            Assert.Contains("Command sent : STATUS", rig.Lines);
        }
    }
}
