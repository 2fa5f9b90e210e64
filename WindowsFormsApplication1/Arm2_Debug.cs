/*
 * Routes diagnostic text to three places: a log file, the console and a Telnet session.
 * `createUartLog` (or the two-argument constructor) sets up the log and a right-click handler, and
 * `createTelnetLog` stores the Telnet client. Every method that calls `tClient` assumes
 * `createTelnetLog` has run first. Log output is skipped while `log` is null. `STD_UartLog` keeps
 * the latest error text in `m_sUartLogError`, and right-clicking the panel empties it.
 */
#region Using Directives

using hunt.BaudRates;
using hunt.device.RFID;
using hunt.path;
using System;
using System.Net.Sockets;

using System.Diagnostics;

using System;
using Motor_Server;
using System.Net.Sockets;
using Telnet;
using System.IO.Ports;
using System.Diagnostics;

using System.Windows.Forms;

#endregion

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Handler shape for progress events, carrying a current count, a total and an event ID.
    /// </summary>
    public delegate void OnUpgradeFimwareProgressEventHandle(int current, int nTotal, int eventID);

    public partial class Debug
    {
        CLogFile log;
        TelnetClient tClient;
        string sComPortSetting;
        ToolTip toolTipSendEJQLError;
        string m_sUartLogError;

        public Debug()
        {
        }

        /// <summary>
        /// Builds the log with the head "EJQL&amp;error" and hooks the given panel's right-click.
        /// </summary>
        public Debug(ToolTip init_toolTipSendEJQLError, Panel panelEJQLError)
        {
            toolTipSendEJQLError = init_toolTipSendEJQLError;
            createUartLog("EJQL&error", panelEJQLError);
        }

        /// <summary>
        /// Each call replaces the log and adds one more MouseDown subscription, so calling it twice
        /// on the same panel makes the handler run twice per click.
        /// </summary>
        public void createUartLog(string Head, Panel panelEJQLError)
        {
            log = new CLogFile(Head);
            panelEJQLError.MouseDown += new MouseEventHandler(this.On_Mouse_DownEJQLError);
        }

        /// <summary>
        /// The default `setting` is the four-letter string "null", not a null reference.
        /// </summary>
        public void createTelnetLog(TelnetClient client, string setting = "null")
        {
            tClient = client;
            sComPortSetting = setting;
        }

        /// <summary>
        /// Writes a header line built from `str2`, then asks `scomm` for error text about
        /// `scomm.Msgstatus`. For example, a `str2` of "HEX" logs "-------Format: HEX-------".
        /// </summary>
        public void STD_UartLog(string str, string str2)
        {
            string sError;
            string result = string.Format("-------Format: {0}-------", str2);

            if (log != null)
            {
                Console.WriteLine(result);
                log.WriteString(result);
            }

            byte[] Error;
            // A false result, or a null string below, ends the call and leaves the previously
            // stored error text as it was; the byte output is discarded.
            if (scomm.SetupEJQLerror(scomm.Msgstatus, out Error, out sError) == false)
                return;

            if (sError == null)
                return;

            // The error is stored even when there is no log, so the right-click clear still
            // applies to it.
            m_sUartLogError = sError;

            if (log != null)
            {
                Console.WriteLine(m_sUartLogError);
                log.WriteString(m_sUartLogError);
            }
        }

        public void phase1_TelnetLog(TelnetClient client)
        {
            client.DebugPrintHardwareVersion("get Hardware Version");//在telnet里debug打印
        }

        public void phase1_TelnetLog_setting(string str)
        {
            // Swaps bare "\n" line breaks for `Variable.sCRLF` so the settings print with that
            // line ending in the Telnet output.
            tClient.DebugPrintSettings(m_settings.GetOriginal().Replace("\n", Variable.sCRLF));//在telnet里debug打印
        }

        public void phase1_TelnetLog_CantSend()
        {
            tClient.DebugPrintSettings("CANT SEND THE COMMAND!!!");
        }

        public void PassiveSettingEDebug()
        {
            byte[] aBuffer = Messages.GenSettingsSaveCommand();
            // Shows byte 4 of the save command as lowercase hex without padding, so 0x0A prints as
            // "a". The buffer needs at least five bytes or the indexing throws.
            string sCurrentError = string.Format("Passive Setting - Sending : {0}", Convert.ToString(aBuffer[4], 16));

            if (log != null)
            {
                Console.WriteLine(sCurrentError);
                log.WriteString(sCurrentError);
            }

            tClient.DebugPrintSettings(sCurrentError);
        }

        public void passiveSettingEDebug_info()
        {
            // Always produces "Operator is No Connect".
            string sNoConnect = string.Format("Operator is {0}", "No Connect");

            if (log != null)
            {
                Console.WriteLine(sNoConnect);
                log.WriteString(sNoConnect);
            }

            tClient.DebugPrintSettings(sNoConnect);
        }

        public void phase2_TelnetLog_CantSend()
        {
            tClient.DebugPrintSettings("CANT SEND THE COMMAND!!!");
            return;
        }

        public void postReceiveReading(string str)
        {
            // A null reading is dropped before it reaches Telnet.
            if (str == null)
            {
                return;
            }

            tClient.DebugPrintPhase(str);
        }

        public void autonomouEJQLerror(string str)
        {
            tClient.DebugPrintEJQLError(str);
        }

        unsafe public void On_Mouse_DownEJQLError(object sender, MouseEventArgs e)
        {
            // Only the right button clears the stored error, setting it to an empty string; other
            // buttons change nothing.
            if (e.Button == MouseButtons.Right)
            {
                m_sUartLogError = "";
            }

            return;
        }
    }
}
