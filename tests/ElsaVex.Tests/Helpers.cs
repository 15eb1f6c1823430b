using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FieldStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElsaVex.Tests
{
    /// <summary>
    /// Runs the console as a user does: clicks on its controls, presses on the stand-in field.
    /// </summary>
    static class Operator
    {
        public const int Blue = 7, Yellow = 8;	// button channels

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        public static OneWire Ow(elsaVex form) { return Get<OneWire>(form, "ow"); }
        public static Game Game(elsaVex form) { return Get<Game>(form, "game"); }

        /// <summary>A click on any control, through the events the designer wired.</summary>
        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Lets the window run until the condition holds or the time is up.</summary>
        public static void Pump(Func<bool> until, int ms = 10000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// A person at the field for the locate window: presses a button on each tower in turn
        /// until the window has placed it; Skip for the towers in skip; closes the window before
        /// closeAt.
        /// </summary>
        public static Thread PressTowers(elsaVex form, int[] skip = null, int closeAt = 16)
        {
            OneWire ow = Ow(form);
            object[] before = ow.Tower.ToArray();
            Thread thread = new Thread(() =>
            {
                for (int t = 1; t < closeAt; t++)
                {
                    if (skip != null && skip.Contains(t))
                    {
                        // Skip once the window asks for this tower: a click before that is spent on
                        // the tower before it.
                        while (!(bool)form.Invoke((Func<bool>)(() => LocateWindow().lblPress.Text.EndsWith(" " + t))))
                            Thread.Sleep(10);
                        form.Invoke((Action)(() => Click(LocateWindow().btnSkip)));
                        continue;
                    }
                    for (int i = 0; i < 20000 && (ow.Tower[t] == before[t] || ow.Tower[t].rom == null); i++)
                    {
                        if (i % 50 == 0)
                            Adapter.Press(t, 1);
                        Thread.Sleep(10);
                    }
                }
                if (closeAt < 16)
                    form.Invoke((Action)(() => LocateWindow().Close()));
            });
            thread.IsBackground = true;
            thread.Start();
            return thread;
        }

        public static frmLocateTowers LocateWindow()
        {
            return Application.OpenForms.OfType<frmLocateTowers>().First();
        }

        /// <summary>The console shown, its towers located.</summary>
        public static elsaVex Start()
        {
            elsaVex form = new elsaVex();
            Thread presser = PressTowers(form);
            form.Show();
            Pump(() => !presser.IsAlive && Ow(form).Tower[15].rom != null, 60000);
            Ow(form).ResetAllActivityLatches(15);
            return form;
        }

        /// <summary>The relay byte of a tower as the field has it now.</summary>
        public static byte Relays(elsaVex form, int tower)
        {
            Ow(form).RelayStatus(tower);
            return Ow(form).Tower[tower].stat;
        }
    }
}
