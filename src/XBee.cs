using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace ElsaVex
{
    /// <summary>
    /// The XBee radio module on a serial port at 9600 baud. A port that is missing, busy or silent
    /// is no error for the game: it is written to Logs\XBee.txt and the program goes on.
    /// </summary>
    public class XBee
    {
        SerialPort port;						//The port a game opens.
        public string modulePort;				//The port LocateNodes found the module on.
        public List<string> nodes = new List<string>();	//The nodes that answered ATND.

        SerialPort Open(string name)
        {
            SerialPort sp = new SerialPort(name, 9600);
            sp.ReadTimeout = 1500;
            sp.WriteTimeout = 1500;
            sp.NewLine = "\r";
            sp.Open();
            return sp;
        }

        /// <summary>
        /// Looks through the machine's serial ports for the module: after a second's quiet "+++"
        /// puts it in command mode ("OK"), "ATND" lists the nodes until the empty line or the
        /// timeout, and "ATCN" leaves command mode.
        /// </summary>
        public void LocateNodes()
        {
            foreach (string name in SerialPort.GetPortNames())
            {
                SerialPort sp = null;
                try
                {
                    sp = Open(name);
                    Thread.Sleep(1000);
                    sp.Write("+++");
                    if (sp.ReadLine().Trim() != "OK")
                    {
                        Log(name + ": no XBee module");
                        continue;
                    }
                    modulePort = name;
                    nodes.Clear();
                    sp.WriteLine("ATND");
                    try
                    {
                        string line;
                        while ((line = sp.ReadLine().Trim()) != "")
                            nodes.Add(line);
                    }
                    catch (TimeoutException)
                    { }
                    sp.WriteLine("ATCN");
                    Log(name + ": XBee module, " + nodes.Count + " node lines");
                }
                catch (Exception ex)
                {
                    Log(name + ": " + ex.Message);
                }
                finally
                {
                    if (sp != null && sp.IsOpen)
                        sp.Close();
                }
            }
        }

        public void Startup(string portName)
        {
            try
            {
                port = Open(portName);
            }
            catch (Exception ex)
            {
                port = null;
                Log(portName + ": " + ex.Message);
            }
        }

        public void Shutdown()
        {
            if (port != null && port.IsOpen)
                port.Close();
        }

        void Log(string text)
        {
            try
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\Logs";
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                text = DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " " + text;
                StreamWriter wr = new StreamWriter(dir + "\\XBee.txt", true, Encoding.ASCII);
                wr.WriteLine(text);
                wr.Close();
            }
            catch
            { }
        }
    }
}
