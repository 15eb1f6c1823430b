// STAND-IN: this file stands in for the 1-Wire USB adapter and the game field behind it, which
// this machine lacks. It serves one MicroLAN coupler (family 0x1F) and 15 eight-channel
// addressable switches (family 0x29) at physical towers 1-15, the towers on the coupler's main
// branch, and answers the switch and coupler commands as their datasheets describe. A button press
// is Adapter.Press(tower, channel), or a line "press TOWER CHANNEL" on the program's standard input.
using System;
using System.Collections.Generic;
using System.Threading;

namespace FieldStandIn
{
    /// <summary>
    /// One device on the field: the coupler (Tower 0) or the switch of a tower.
    /// </summary>
    class Device
    {
        public byte[] Rom = new byte[8];
        public int Tower;
        public byte Output, Latch, Mask, Polarity, Control;

        public Device(byte family, int tower)
        {
            Tower = tower;
            Rom[0] = family;
            // Serial numbers that do not follow the tower order.
            Rom[1] = (byte)((tower * 37) % 251);
            Rom[2] = (byte)tower;
            Rom[7] = Crc8(Rom, 7);
        }

        static byte Crc8(byte[] data, int length)
        {
            byte crc = 0;
            for (int i = 0; i < length; i++)
                for (int b = 0, v = data[i]; b < 8; b++, v >>= 1)
                {
                    bool mix = ((crc ^ v) & 1) != 0;
                    crc >>= 1;
                    if (mix) crc ^= 0x8C;
                }
            return crc;
        }

        public bool IsSwitch { get { return Rom[0] == 0x29; } }

        /// <summary>Pin state and output latch follow the relay byte.</summary>
        byte Register(int address)
        {
            switch (address)
            {
                case 0x88: case 0x89: return Output;
                case 0x8A: return Latch;
                case 0x8B: return Mask;
                case 0x8C: return Polarity;
                case 0x8D: return Control;
                default: return 0xFF;
            }
        }

        /// <summary>
        /// The condition of a conditional search: the pin state or the activity latch (control bit
        /// 0), masked and compared with the polarity, any bit (OR) or all bits (AND, control bit 1).
        /// </summary>
        public bool Alarming()
        {
            if (!IsSwitch) return false;
            byte source = (Control & 0x01) != 0 ? Latch : Output;
            int matching = ~(source ^ Polarity) & Mask;
            return (Control & 0x02) != 0 ? (matching == Mask) : (matching != 0);
        }

        /// <summary>
        /// Answers one command block. What the master sends and the device's answer are ANDed, as
        /// on the wire, so bytes the master writes come back unchanged.
        /// </summary>
        public byte[] Exchange(byte[] block)
        {
            byte[] back = (byte[])block.Clone();
            if (block.Length == 0) return back;
            if (!IsSwitch)
            {
                // Smart-on main (0xCC) or aux (0x33): reset stimulus, presence (the towers sit on
                // the main branch), confirmation. All lines off (0x66): confirmation.
                bool smartOn = block[0] == 0xCC || block[0] == 0x33;
                if (smartOn || block[0] == 0x66) Adapter.mainOn = block[0] == 0xCC;
                if (smartOn && block.Length > 1 && block[0] == 0xCC) back[1] = 0x00;
                int confirm = smartOn ? 2 : 1;
                if (block.Length > confirm) back[confirm] = (byte)(block[confirm] & block[0]);
                return back;
            }
            int address = block.Length > 2 ? block[1] | (block[2] << 8) : 0;
            switch (block[0])
            {
                case 0xF0: // read PIO registers
                    for (int i = 3; i < block.Length; i++)
                        back[i] = (byte)(block[i] & Register(address++));
                    break;
                case 0x5A: // channel-access write: byte, inverse, 0xAA, new pin state
                    if (block.Length < 3 || block[2] != (byte)~block[1]) break;
                    Output = block[1];
                    if (block.Length > 3) back[3] = (byte)(block[3] & 0xAA);
                    if (block.Length > 4) back[4] = (byte)(block[4] & Output);
                    break;
                case 0xC3: // reset activity latches
                    Latch = 0;
                    for (int i = 1; i < block.Length; i++) back[i] = (byte)(block[i] & 0xAA);
                    break;
                case 0xCC: // write conditional search registers
                    for (int i = 3; i < block.Length; i++, address++)
                    {
                        if (address == 0x8B) Mask = block[i];
                        else if (address == 0x8C) Polarity = block[i];
                        else if (address == 0x8D) Control = (byte)(block[i] & 0x0F);
                    }
                    break;
            }
            return back;
        }
    }

    /// <summary>
    /// The adapter: reset, select by ROM id, exchange of a byte block, search and conditional
    /// search, all on the one field.
    /// </summary>
    public class Adapter
    {
        static readonly List<Device> field = new List<Device>();
        internal static bool mainOn;
        static Thread input;
        Device selected;

        static Adapter()
        {
            field.Add(new Device(0x1F, 0));
            for (int t = 1; t <= 15; t++)
                field.Add(new Device(0x29, t));
        }

        public Adapter()
        {
            lock (field)
            {
                if (input != null) return;
                input = new Thread(ReadPresses);
                input.IsBackground = true;
                input.Start();
            }
        }

        /// <summary>Lines "press TOWER CHANNEL" from standard input press that button.</summary>
        static void ReadPresses()
        {
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int tower, channel;
                if (words.Length == 3 && words[0] == "press"
                    && int.TryParse(words[1], out tower) && int.TryParse(words[2], out channel))
                    Press(tower, channel);
            }
        }

        /// <summary>A button on that tower's channel (1-8) is pressed: its activity latch bit is set.</summary>
        public static void Press(int tower, int channel)
        {
            lock (field)
                foreach (Device d in field)
                    if (d.IsSwitch && d.Tower == tower && channel >= 1 && channel <= 8)
                        d.Latch |= (byte)(1 << (channel - 1));
        }

        static bool Answers(Device d)
        {
            return !d.IsSwitch || mainOn;
        }

        /// <summary>Reset pulse: ends the selection, returns whether any device is present.</summary>
        public bool Reset()
        {
            selected = null;
            return true;
        }

        public void Select(byte[] rom)
        {
            selected = null;
            lock (field)
                foreach (Device d in field)
                    if (Answers(d) && BitConverter.ToUInt64(d.Rom, 0) == BitConverter.ToUInt64(rom, 0))
                        selected = d;
        }

        /// <summary>Sends the block to the selected device; with none, it comes back as it went.</summary>
        public byte[] Block(byte[] block)
        {
            lock (field)
                return selected == null ? (byte[])block.Clone() : selected.Exchange(block);
        }

        public List<byte[]> Search()
        {
            return Find(false);
        }

        public List<byte[]> ConditionalSearch()
        {
            return Find(true);
        }

        /// <summary>The ROM ids of the answering devices, in the order of their 64-bit value.</summary>
        List<byte[]> Find(bool conditional)
        {
            List<byte[]> roms = new List<byte[]>();
            lock (field)
                foreach (Device d in field)
                    if (Answers(d) && (!conditional || d.Alarming()))
                        roms.Add((byte[])d.Rom.Clone());
            roms.Sort((a, b) => BitConverter.ToUInt64(a, 0).CompareTo(BitConverter.ToUInt64(b, 0)));
            selected = null;
            return roms;
        }
    }
}
