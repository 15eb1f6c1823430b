/*
 * Drives the main window through its start, close, Controls, XBee and tower-locating flows on the
 * Adapter field, then checks relay bytes, labels, button colours and that loops end. Most tests
 * take a started window, click buttons on the test thread and close the window so its loops stop.
 * When a loop must be ended by a second click, a background thread sends that click through Invoke
 * or BeginInvoke, which only runs while the loop keeps pumping messages. The field's devices live
 * in a static Adapter list, so latches and relays set in one test carry over to later tests in the
 * same process.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FieldStandIn;
using Xunit;
using static ElsaVex.Tests.Operator;

namespace ElsaVex.Tests
{
    /// <summary>Start, close, the Controls tab and the XBee tab (jobs 1-11).</summary>
    public class ConsoleTests
    {
        [Fact]
        public void StartShowsTheTabsAndPlacesEachTowerWhereItWasPressed()
        {
            elsaVex form = new elsaVex();
            PressTowers(form);
            string[] pages = null;
            byte latch = 0;
            // The checks run in Shown, once the window is up; Close inside the handler ends
            // Application.Run, and the captured values are asserted afterwards.
            form.Shown += (s, e) =>
            {
                pages = form.tabVALTEZA.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
                // Channel 3 sets latch bit 1 << 2, so the latch read back for tower 6 must be 4.
                Adapter.Press(6, 3);
                Ow(form).ActivityLatchStatus(6);
                latch = Ow(form).Tower[6].latch;
                form.Close();
            };
            Application.Run(form);

            Assert.Equal(new[] { "tabGameMode", "tabControls", "tabXbee" }, pages);
            Assert.Equal(4, latch);
            // The serial bytes (tower * 37) % 251 and the tower number differ per device, and
            // search returns ROMs sorted by value rather than by tower, so 15 distinct ids show
            // that each tower got its own device.
            Assert.Equal(15, Enumerable.Range(1, 15).Select(t => BitConverter.ToUInt64(Ow(form).Tower[t].rom, 0)).Distinct().Count());
        }

        [Fact]
        public void CloseSwitchesTheFieldOffAndStopsTheLoops()
        {
            elsaVex form = Start();
            Click(form.btnAllTowersOn);
            Ow(form).RelayOn(2, 15);
            form.Close();

            Assert.True(Game(form).STOP);
            Assert.True(frmLocateTowers.allDone && frmLocateTowers.clicked);
            // With the hubs off, Adapter.Select finds no switch and Block returns the bytes as
            // sent, so the read shows 0xFF rather than a relay byte.
            Assert.Equal(0xFF, Relays(form, 1));		// hubs off: the towers do not answer
            // Writes reach the switches only while the main branch is on, so the zero bytes read
            // here mean the relays were cleared before the hubs went off.
            Ow(form).HubAllMainsOn();
            foreach (int t in new[] { 1, 5, 10, 15 })
                Assert.Equal(0, Relays(form, t));
        }

        [Fact]
        public void HubButtonsSwitchTheBranchTheTowersHangOn()
        {
            elsaVex form = Start();
            Click(form.btnTower1);
            // The aux command (0x33) clears mainOn, so the tower stops answering and reads 255;
            // main (0xCC) brings back its real byte 0, and all-off (0x66) gives 255 again.
            Click(form.btnHubAux);
            Click(form.btnTower1);
            Assert.Equal("255", form.lblTower1.Text);
            Click(form.btnHubMain);
            Click(form.btnTower1);
            Assert.Equal("0", form.lblTower1.Text);
            Click(form.btnHubsOff);
            Click(form.btnTower1);
            Assert.Equal("255", form.lblTower1.Text);
            form.Close();
        }

        [Fact]
        public void LocateTowersLeavesSkippedTowersUnplacedAndEndsWhenClosed()
        {
            elsaVex form = Start();
            Click(form.btnHubsOff);
            Click(form.btnStart1Wire);
            Click(form.btnLocatedCoupler);
            Click(form.btnHubMain);
            // Tower 2 is skipped, which leaves it unplaced, and closing the locate window at tower
            // 5 ends locating, so every later tower also stays without a ROM.
            Thread presser = PressTowers(form, new[] { 2 }, 5);
            Click(form.btnLocateTowers);
            presser.Join();

            OneWire ow = Ow(form);
            Assert.All(new[] { 1, 3, 4 }, t => Assert.NotNull(ow.Tower[t].rom));
            Assert.All(new[] { 2, 5, 15 }, t => Assert.Null(ow.Tower[t].rom));
            Click(form.btnAllTowersOn);
            // Unplaced tower 2 shows 0 even with all towers on, while placed tower 3 shows its
            // 255.
            Click(form.btnTower2);
            Assert.Equal("0", form.lblTower2.Text);
            Click(form.btnTower3);
            Assert.Equal("255", form.lblTower3.Text);
            form.Close();
        }

        [Fact]
        public void TowerButtonsShowTheSelectedTowersRelayByte()
        {
            elsaVex form = Start();
            Click(form.btnAllTowersOn);
            Click(form.btnTower7);
            Assert.Equal("255", form.lblTower7.Text);
            Click(form.btnTower14);
            Assert.Equal("0", form.lblTower14.Text);
            Click(form.btnControlBoard);
            Assert.Equal("0", form.lblControlBoard.Text);
            form.Close();
        }

        [Fact]
        public void AllTowersOnAndOffSwitchTheGameTowers()
        {
            elsaVex form = Start();
            Click(form.btnAllTowersOn);
            // Only towers 1 to 10 are switched; tower 11 keeps 0.
            Assert.Equal(255, Relays(form, 1));
            Assert.Equal(255, Relays(form, 10));
            Assert.Equal(0, Relays(form, 11));
            Click(form.btnAllTowersOff);
            Assert.Equal(0, Relays(form, 10));
            form.Close();
        }

        [Fact]
        public void TowerStatusPollsEveryTowerUntilClickedAgain()
        {
            elsaVex form = Start();
            Click(form.btnAllTowersOn);
            // The label does not change when the towers switch on; it changes only when polling
            // reads it.
            Assert.Equal("0", form.lblTower4.Text);
            new Thread(() =>
            {
                Thread.Sleep(500);
                form.Invoke((Action)(() => Click(form.btnTowerStatus)));
            }).Start();
            // This click returns only after the second click, which arrives 500 ms later through
            // Invoke, so the loop must keep pumping messages while it polls.
            Click(form.btnTowerStatus);

            Assert.Equal("255", form.lblTower4.Text);
            Assert.Equal("255", form.lblTower10.Text);
            Assert.Equal("0", form.lblTower11.Text);
            Assert.Equal("Tower Status", form.btnTowerStatus.Text);
            form.Close();
        }

        [Fact]
        public void RelayButtonsToggleTheSelectedTowersRelays()
        {
            elsaVex form = Start();
            Click(form.btnTower4);
            // Relay 3 is bit 1 << 2, so the tower's byte and its label become 4.
            Click(form.btnRelay3);
            Assert.Equal(4, Relays(form, 4));
            Assert.Equal("4", form.lblTower4.Text);
            Assert.Equal(Color.Red, form.btnRelay3.ForeColor);
            Click(form.btnRelay3);
            Assert.Equal(0, Relays(form, 4));
            Assert.Equal(Control.DefaultForeColor, form.btnRelay3.ForeColor);

            Click(form.btnAllRelaysOn);
            Assert.Equal("255", form.lblTower4.Text);
            Click(form.btnRelayStatus);
            Assert.Equal(Color.Red, form.btnRelay8.ForeColor);
            Click(form.btnAllRealysOff);
            Assert.Equal(0, Relays(form, 4));
            Click(form.btnUpdateStatus);
            Assert.Equal(Control.DefaultForeColor, form.btnRelay8.ForeColor);
            form.Close();
        }

        [Fact]
        public void TestSomethingWritesRegistersAndAlarmingDevicesAndTestSomething2PulsesTowers()
        {
            elsaVex form = Start();
            Click(form.btnAllTowersOn);
            Click(form.btnTestSomething2);
            Assert.Equal(0, Relays(form, 9));
            Assert.Equal(255, Relays(form, 10));

            RichTextBox tb1wire = Get<RichTextBox>(form, "tb1wire");
            OneWire ow = Ow(form);
            string text = "", stopped = "";
            // A second click ends the search at once.
            ClickTestSomethingAndThen(form, () => { text = tb1wire.Text; Click(form.btnTestSomething); stopped = tb1wire.Text; });
            // An unchanged box means the search wrote nothing after the second click.
            Assert.Equal(stopped, tb1wire.Text);
            // So does closing the window: nothing is written after it.
            ClickTestSomethingAndThen(form, () => { form.Close(); stopped = tb1wire.Text; });
            Assert.Equal(stopped, tb1wire.Text);

            string[] lines = text.Split('\n');
            Assert.Equal("F0 8B 00 FF 00 00", lines[0]);		// mask, polarity, control & 0x81
            Assert.Contains(ow.ToHex(ow.Tower[6].rom, 0, 8), lines[2]);
            Assert.Contains(ow.ToHex(ow.Tower[7].rom, 0, 8), lines[2]);
            Assert.DoesNotContain(ow.ToHex(ow.Tower[5].rom, 0, 8), lines[2]);
        }

        /// <summary>
        /// Clicks Test Something and runs stop 2.5 s later; a search still running 5 s after that
        /// loses its 1-Wire network, so the click throws instead of hanging the test.
        /// </summary>
        static void ClickTestSomethingAndThen(elsaVex form, Action stop)
        {
            bool ended = false;
            new Thread(() =>
            {
                Thread.Sleep(2500);
                form.BeginInvoke(stop);
                Thread.Sleep(5000);
                // The network is cleared only if the click has not returned by this point, that
                // is, 7.5 s after it started.
                if (!ended)
                    typeof(elsaVex).GetField("ow", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, null);
            }).Start();
            Click(form.btnTestSomething);
            ended = true;
        }

        [Fact]
        public void DemoChasesRelaysUntilClickedAgain()
        {
            elsaVex form = Start();
            bool lit = false;
            new Thread(() =>
            {
                for (int i = 0; i < 10; i++)
                {
                    Thread.Sleep(50);
                    // The flag ORs the samples, so a single lit relay among towers 1 to 10 in any
                    // of the ten 50 ms samples is enough.
                    form.Invoke((Action)(() => lit |= Enumerable.Range(1, 10).Any(t => Relays(form, t) != 0)));
                }
                form.Invoke((Action)(() => Click(form.btnDemo)));
            }).Start();
            Click(form.btnDemo);

            Assert.True(lit);
            Assert.Equal(Control.DefaultBackColor, form.btnDemo.BackColor);
            form.Close();
        }

        [Fact]
        public void XBeeTabListsThePortsAndTheChosenOneIsTheGamesPort()
        {
            elsaVex form = Start();
            ComboBox ports = Get<ComboBox>(form, "cbXbeeComPort");
            Click(form.tabVALTEZA);
            Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
            // The test needs at least one serial port on the machine, because it selects the last
            // one.
            Assert.NotEmpty(ports.Items);
            ports.SelectedIndex = ports.Items.Count - 1;
            Assert.Equal(ports.Items[ports.Items.Count - 1], Game(form).xbPort);
            form.Close();
        }
    }
}
