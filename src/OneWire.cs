using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using FieldStandIn;

namespace ElsaVex
{
    /// <summary>
    /// The 1-Wire network of the field: a MicroLAN coupler (DS2409) whose main branch holds the
    /// towers, each with an 8-channel addressable switch (DS2408). Channels 1-8 drive relays 1-8
    /// (relay 1 = bit 0); a button pressed on a tower sets its channel's bit in the activity latch.
    /// </summary>
    public class OneWire
    {
        /// <summary>
        /// What is known of one tower's switch: its ROM id (null while the tower is not located),
        /// the relay byte and the activity latch last read.
        /// </summary>
        public class TowerDevice
        {
            public byte[] rom;
            public byte stat;
            public byte latch;
        }

        // Index 0 unused, 1-14 the towers, 15 the control board.
        public TowerDevice[] Tower = new TowerDevice[16];

        Adapter adapter;						//The 1-Wire adapter, set by Start_1Wire.
        byte[] coupler;							//ROM id of the coupler, set by LocateCoupler.

        public OneWire()
        {
            for (int t = 0; t < Tower.Length; t++)
                Tower[t] = new TowerDevice();
        }

        /// <summary>
        /// The program's data folder, under which the logs are written.
        /// </summary>
        public string VALTEZAFilePath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }

        public void Start_1Wire()
        {
            adapter = new Adapter();
        }

        public void LocateCoupler()
        {
            if (adapter == null) return;
            foreach (byte[] rom in adapter.Search())
                if (rom[0] == 0x1F)
                    coupler = rom;
        }

        public void HubAllMainsOn()
        {
            Coupler(new byte[] { 0xCC, 0xFF, 0xFF });
        }

        public void HubAllAuxOn()
        {
            Coupler(new byte[] { 0x33, 0xFF, 0xFF });
        }

        public void HubAllOff()
        {
            Coupler(new byte[] { 0x66, 0xFF });
        }

        void Coupler(byte[] block)
        {
            if (adapter != null && coupler != null)
                Send(coupler, block);
        }

        /// <summary>
        /// Finds the switches, clears their latches, arms conditional search on button activity and
        /// asks in frmLocateTowers for a press on tower 1, 2, ... 15: the first switch not yet placed
        /// that reports activity becomes that tower. Skip leaves the tower unplaced; closing the
        /// window ends locating.
        /// </summary>
        public void LocateTowers()
        {
            if (adapter == null) return;
            List<byte[]> switches = new List<byte[]>();
            foreach (byte[] rom in adapter.Search())
                if (rom[0] == 0x29)
                    switches.Add(rom);
            for (int t = 0; t < Tower.Length; t++)
                Tower[t] = new TowerDevice();
            foreach (byte[] rom in switches)
            {
                Send(rom, new byte[] { 0xC3, 0xFF });
                // mask all channels, polarity 1, source the activity latch, OR
                Send(rom, new byte[] { 0xCC, 0x8B, 0x00, 0xFF, 0xFF, 0x01 });
            }

            frmLocateTowers.clicked = false;
            frmLocateTowers.allDone = false;
            frmLocateTowers form = new frmLocateTowers();
            form.Show();
            for (int t = 1; t < Tower.Length && !frmLocateTowers.allDone; t++)
            {
                form.lblPress.Text = "Press a button on tower " + t;
                frmLocateTowers.clicked = false;
                while (!frmLocateTowers.clicked && !frmLocateTowers.allDone && Tower[t].rom == null)
                {
                    foreach (byte[] rom in adapter.ConditionalSearch())
                        if (rom[0] == 0x29 && Tower[t].rom == null && Find(rom) == 0)
                        {
                            Tower[t].rom = rom;
                            ResetActivityLatch(t);
                        }
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
            if (!form.IsDisposed)
                form.Close();
        }

        /// <summary>The tower a ROM id is placed at, 0 when it is not placed.</summary>
        int Find(byte[] rom)
        {
            for (int t = 1; t < Tower.Length; t++)
                if (Tower[t].rom != null && BitConverter.ToUInt64(Tower[t].rom, 0) == BitConverter.ToUInt64(rom, 0))
                    return t;
            return 0;
        }

        /// <summary>
        /// Sends a command block to a device and returns it as it came back.
        /// </summary>
        byte[] Send(byte[] rom, byte[] block)
        {
            adapter.Reset();
            adapter.Select(rom);
            return adapter.Block(block);
        }

        /// <summary>
        /// Whether the tower has been located; a call on a tower that has not does nothing.
        /// </summary>
        bool Located(int tower)
        {
            return adapter != null && tower > 0 && tower < Tower.Length && Tower[tower].rom != null;
        }

        /// <summary>
        /// Sends the raw command block to that tower's device and returns the block as it came back.
        /// </summary>
        public byte[] UpdateTower(int tower, byte[] block)
        {
            if (!Located(tower)) return (byte[])block.Clone();
            return Send(Tower[tower].rom, block);
        }

        /// <summary>
        /// Reads one PIO register of the tower (0x88 pin state, 0x89 output latch, 0x8A activity
        /// latch); a device that does not answer reads as 0xFF.
        /// </summary>
        byte ReadRegister(int tower, byte address)
        {
            return UpdateTower(tower, new byte[] { 0xF0, address, 0x00, 0xFF })[3];
        }

        public void RelayStatus(int tower)
        {
            if (Located(tower))
                Tower[tower].stat = ReadRegister(tower, 0x89);
        }

        public bool Status(int relay, int tower)
        {
            RelayStatus(tower);
            return (Tower[tower].stat & (1 << (relay - 1))) != 0;
        }

        public byte BuildRelayState(int relay, int onOff, byte state)
        {
            if (onOff == 1)
                return (byte)(state | (1 << (relay - 1)));
            return (byte)(state & ~(1 << (relay - 1)));
        }

        /// <summary>
        /// Writes the relay byte with a channel-access write (byte, then its inverse).
        /// </summary>
        public void SetTowerState(byte state, int tower)
        {
            if (!Located(tower)) return;
            if (UpdateTower(tower, new byte[] { 0x5A, state, (byte)~state, 0xFF, 0xFF })[3] == 0xAA)
                Tower[tower].stat = state;
        }

        public void RelayOn(int relay, int tower)
        {
            RelayStatus(tower);
            SetTowerState(BuildRelayState(relay, 1, Tower[tower].stat), tower);
        }

        public void RelayOff(int relay, int tower)
        {
            RelayStatus(tower);
            SetTowerState(BuildRelayState(relay, 0, Tower[tower].stat), tower);
        }

        public void AllRelaysOn(int tower)
        {
            SetTowerState(0xFF, tower);
        }

        public void AllRelaysOff(int tower)
        {
            SetTowerState(0x00, tower);
        }

        public void AllTowersOn(int maxTowerNum)
        {
            for (int t = 1; t <= maxTowerNum; t++)
                AllRelaysOn(t);
        }

        public void AllTowersOff(int maxTowerNum)
        {
            for (int t = 1; t <= maxTowerNum; t++)
                AllRelaysOff(t);
        }

        /// <summary>
        /// Reads the tower's activity latch, the buttons pressed since its last reset, into
        /// Tower[tower].latch.
        /// </summary>
        public void ActivityLatchStatus(int tower)
        {
            if (Located(tower))
                Tower[tower].latch = ReadRegister(tower, 0x8A);
        }

        public void ResetActivityLatch(int tower)
        {
            if (!Located(tower)) return;
            UpdateTower(tower, new byte[] { 0xC3, 0xFF });
            Tower[tower].latch = 0;
        }

        public void ResetAllActivityLatches(int maxTowerNum)
        {
            for (int t = 1; t <= maxTowerNum; t++)
                ResetActivityLatch(t);
        }

        /// <summary>
        /// Writes the tower's conditional search registers: mask, polarity and control/status.
        /// </summary>
        public void SetConditionalSearch(byte mask, byte polarity, byte control, int tower)
        {
            UpdateTower(tower, new byte[] { 0xCC, 0x8B, 0x00, mask, polarity, control });
        }

        /// <summary>
        /// The ROM ids, 8 bytes each, of the devices whose condition holds, one after another.
        /// </summary>
        public byte[] ConditionalSearch()
        {
            List<byte> roms = new List<byte>();
            if (adapter != null)
                foreach (byte[] rom in adapter.ConditionalSearch())
                    roms.AddRange(rom);
            return roms.ToArray();
        }

        public string ToHex(byte[] bytes, int start, int length)
        {
            return BitConverter.ToString(bytes, start, length).Replace("-", " ");
        }
    }
}
