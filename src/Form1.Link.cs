/*
 * Talks to the device over the serial port one request at a time and turns its replies into
 * strings, bytes and form fields. deviceRequest builds each request in the shared writeBytes
 * buffer, sends it, waits for the reply preamble, checks the reply and returns only its data
 * bytes. The read, write and get/set helpers pick a parameter id and decode that data as ASCII
 * text or a single byte. linkLock guards the port and writeBytes, so overlapping callers send and
 * read whole exchanges one after another.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CustomerSW
{
    /// <summary>
    /// The device link. Every request and every reply on the serial port is one frame:
    ///
    ///   request: FF FF FF | cmd | id     | len | data[len] | sum
    ///   reply:   FF FF FF | cmd | status | len | data[len] | sum
    ///
    /// FF FF FF is the sync preamble (writeBytes[0..2], primed by Form1_Load). cmd is one of the
    /// CMD_ values below and the reply repeats it. id names a deviceParam for CMD_READ and
    /// CMD_WRITE, the image target for CMD_BOOT_RECORD, and is 0 otherwise. status is 0 when the
    /// device did what was asked; anything else is a refusal. len counts the data bytes (0-255).
    /// sum makes the bytes from cmd to sum add up to 0 modulo 256. Text travels as ASCII.
    /// CMD_READ replies with the parameter's value, CMD_WRITE stores data as the new value, and
    /// the other commands reply with a line of text or nothing.
    /// </summary>
    public partial class Form1 : Form
    {
        private const byte CMD_READ = 1;
        private const byte CMD_WRITE = 2;
        private const byte CMD_RESET_EEPROM = 3;
        private const byte CMD_RESTART = 4;
        private const byte CMD_BOOTLOADER = 5;
        private const byte CMD_BOOT_RECORD = 6;
        private const byte CMD_BOOT_QUERY = 7;
        private const byte CMD_BOOT_RECORD_READ = 8;
        private const byte CMD_CONFIG_PP = 9;
        private const byte CMD_RESET_CVM = 10;
        private const byte CMD_DEFAULT_NVS = 11;
        private const byte CMD_QUERY_DSP = 12;

        /// <summary>
        /// Ids from APP_PN to CALS count up from 1 to 0x25, so they stay below 0x40 and never
        /// collide with the EXT_LIST, SUBSCRIPTION and EEPROM ranges.
        /// </summary>
        private enum deviceParam : byte
        {
            APP_PN = 1, HANDSET_ID, USER_SN, IPEI, RAW_PN, BL_REV, APP_REV, VP_REV, BT_REV,
            DECT_FW_REV, DECT_CFG_REV, PROD_CFG_REV, BUILD_DATE, FINISHED_GOOD_DATE, BRAND,
            MENU_STRUCTURE, DIAG_BITS, FACTORY_MENU_DEFS, MENU_DEFS, LT_LEVEL, LT_STARTUP,
            MIC_LEVEL, RADIO, DOSIMETER, DECT_BAND, DECT_OUT_AUX, VOLUME, VOLUME_STARTUP,
            STARTUP_CONFIG, REGISTRATION, MULTI_BASE, MANUAL_BASE, STARTUP_CHANNEL, LIST_SOURCE,
            BS_MODE, BS_CHANNEL, CALS,
            /// <summary>
            /// Slot 13 gives id 0x4D, which still stays below SUBSCRIPTION at 0x60.
            /// </summary>
            EXT_LIST = 0x40,        // + slot 1-8 and 13
            SUBSCRIPTION = 0x60,    // + 1-4
            /// <summary>
            /// Regions 0 to 5 give ids 0x70 to 0x75.
            /// </summary>
            EEPROM = 0x70,          // + region 0-5
        }

        private enum productStyle { UNDEF = 0, DECT_BS = 1, ANALOG_BS = 2, ANALOG_HS = 4 }

        /// <summary>
        /// These are int copies of productStyle values, and typeABS is the UNDEF value 0.
        /// </summary>
        private const int typeABS = (int)productStyle.UNDEF;
        private const int typeABSMini = (int)productStyle.ANALOG_BS;
        private const int typeH6 = (int)productStyle.ANALOG_HS;

        /// <summary>
        /// The lock is reentrant, so deviceRequest can call openComs while it already holds it.
        /// </summary>
        private readonly object linkLock = new object();
        /// <summary>
        /// 262 bytes: 3 preamble, cmd/id/len, up to 255 data bytes and the sum. Each request
        /// rewrites only byte 3 onward and keeps the preamble, so any data beyond 255 bytes does
        /// not fit.
        /// </summary>
        private byte[] writeBytes = new byte[3 + 3 + 255 + 1];
        private bool bDectComsDebug;

        private string sModel, sAppPN, sSerialNumber, userSerialNumber, sIPEI, sBlRev, sAppRev, sVPRev,
            sBtRev, sDectFWRev, sDectCfgRev, sProdCfgRev, gsBrand = "", gsInitRawPN = "", sNewAppRev;
        private int giProductType, giMenuStructure, QueryThreadResults, bootloaderState;
        private byte gucDiagBits;
        private byte[] factoryDefaultMenuDefs = new byte[4];
        private bool unlockStatus, deviceAttached, enablePrint;
        private unsafe byte* pData, pData0, pData1, pData2, pData3, pData4, pData5;

        /// <summary>
        /// Takes the first port that find_vid reports and sets the link up on it.
        /// </summary>
        private bool findHeadsetComPort()
        {
            string[] ports = find_vid();
            if (ports.Length == 0)
            {
                MessageBox.Show("No Evrira device was found.\nConnect the device and try again.");
                return false;
            }
            // The port is closed before PortName changes, because SerialPort refuses a new name
            // while open. The new port is not opened here; deviceRequest opens it on first use.
            closeComs();
            _serialPort.PortName = ports[0];
            return true;
        }

        /// <summary>
        /// Returns true only when the port is open afterwards. Exceptions other than IOException
        /// and UnauthorizedAccessException pass to the caller.
        /// </summary>
        private bool handleComsError()
        {
            if (!comExists())
            {
                MessageBox.Show("The device is not connected on " + _serialPort.PortName + ".\nConnect it and use Find Device.");
                return false;
            }
            try
            {
                openComs();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                MessageBox.Show("The device port " + _serialPort.PortName + " could not be opened: " + ex.Message);
                return false;
            }
            return true;
        }

        private void openComs()
        {
            lock (linkLock)
            {
                // The IsOpen test inside the lock keeps two callers from both calling Open, which
                // throws on a port that is already open.
                if (!_serialPort.IsOpen)
                {
                    _serialPort.Open();
                }
            }
        }

        private void closeComs()
        {
            lock (linkLock)
            {
                if (_serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
            }
        }

        /// <summary>
        /// Sends one request and returns the data of its reply. No reply within the port's read
        /// timeout, or a refusal, throws an IOException that says so.
        /// </summary>
        private unsafe byte[] deviceRequest(byte cmd, byte id, byte[] data)
        {
            // A null data argument sends a frame with len 0 and the sum straight after it.
            data = data ?? new byte[0];
            lock (linkLock)
            {
                openComs();
                writeBytes[3] = cmd;
                writeBytes[4] = id;
                writeBytes[5] = (byte)data.Length;
                Array.Copy(data, 0, writeBytes, 6, data.Length);
                // Example: cmd 1, id 5 and no data give len 6. Bytes 3 to 5 are 01 05 00 and sum
                // to 6, so the sum byte is 0xFA and the 7 bytes sent are FF FF FF 01 05 00 FA.
                int len = 6 + data.Length;
                writeBytes[len] = frameSum(writeBytes, 3, len - 3);
                // Bytes left over from an earlier reply or timeout are dropped so they cannot be
                // mistaken for the start of this reply.
                _serialPort.DiscardInBuffer();
                logTraffic("TX", writeBytes, len + 1);
                fixed (byte* frame = writeBytes)
                {
                    SendSerialData(frame, len + 1);
                }

                byte[] reply = new byte[3 + 3 + 255 + 1];
                // The sync loop consumes the preamble without storing it, so it is filled in here
                // for the log.
                reply[0] = reply[1] = reply[2] = 0xFF;
                try
                {
                    int synced = 0;
                    while (synced < 3)
                    {
                        // Any byte other than FF resets the count, so only three FF bytes in a row
                        // start a reply. ReadTimeout applies to each ReadByte, not to the whole
                        // reply.
                        synced = _serialPort.ReadByte() == 0xFF ? synced + 1 : 0;
                    }
                    for (int i = 3; i < 6; i++)
                    {
                        reply[i] = (byte)_serialPort.ReadByte();
                    }
                    // Runs len + 1 times to read the data and then the sum. For example, len 2
                    // fills reply[6] and reply[7] with data and reply[8] with the sum.
                    for (int i = 0; i <= reply[5]; i++)
                    {
                        reply[6 + i] = (byte)_serialPort.ReadByte();
                    }
                }
                catch (TimeoutException)
                {
                    throw new IOException("The device did not reply (command " + cmd + ", parameter " + id + ").");
                }
                // replyLen is the index of the sum byte.
                int replyLen = 6 + reply[5];
                logTraffic("RX", reply, replyLen + 1);
                // The reply must echo the command and its sum byte must match, before its status
                // is trusted.
                if (reply[3] != cmd || frameSum(reply, 3, replyLen - 3) != reply[replyLen])
                {
                    throw new IOException("The device sent a damaged reply (command " + cmd + ").");
                }
                if (reply[4] != 0)
                {
                    throw new IOException("The device refused command " + cmd + ", parameter " + id + " (status " + reply[4] + ").");
                }
                // When len is 0 the result is an empty array, not null.
                byte[] result = new byte[reply[5]];
                Array.Copy(reply, 6, result, 0, result.Length);
                return result;
            }
        }

        private static byte frameSum(byte[] frame, int start, int count)
        {
            int sum = 0;
            for (int i = start; i < start + count; i++)
            {
                sum += frame[i];
            }
            // The negated total wraps modulo 256. For example, a total of 0x106 gives 0xFA, and
            // 0x06 + 0xFA is 0x100.
            return (byte)-sum;
        }

        private void logTraffic(string direction, byte[] frame, int count)
        {
            if (bDectComsDebug)
            {
                // The text is built before posting, because writeBytes is overwritten by the next
                // request.
                string line = direction + ": " + BitConverter.ToString(frame, 0, count);
                // BeginInvoke queues the line for the UI thread without waiting, so a caller
                // holding linkLock is not held up by the UI.
                BeginInvoke(new Action(() => addAdminDialog(line)));
            }
        }

        private byte[] readParam(deviceParam id)
        {
            return deviceRequest(CMD_READ, (byte)id, null);
        }

        private string readText(deviceParam id)
        {
            return Encoding.ASCII.GetString(readParam(id));
        }

        private byte readLevel(deviceParam id)
        {
            byte[] value = readParam(id);
            // An empty or longer reply throws instead of returning a guessed byte.
            if (value.Length != 1)
            {
                throw new IOException("The device sent " + value.Length + " bytes for parameter " + id + ".");
            }
            return value[0];
        }

        /// <summary>
        /// Because of params, one-byte values can be passed directly, as in setListSource. Any data
        /// in the reply is ignored, and a refusal still throws.
        /// </summary>
        private void writeParam(deviceParam id, params byte[] value)
        {
            deviceRequest(CMD_WRITE, (byte)id, value);
        }

        private void writeText(deviceParam id, string text)
        {
            writeParam(id, Encoding.ASCII.GetBytes(text));
        }

        private string deviceCommandText(byte cmd)
        {
            return Encoding.ASCII.GetString(deviceRequest(cmd, 0, null));
        }

        private string getHeadsetApNum()
        {
            return readText(deviceParam.APP_PN);
        }

        private string getHandsetID()
        {
            return readText(deviceParam.HANDSET_ID);
        }

        private void setHandsetID(string id)
        {
            writeText(deviceParam.HANDSET_ID, id);
        }

        private string getRawPN()
        {
            return readText(deviceParam.RAW_PN);
        }

        private void setRawPN(string pn)
        {
            writeText(deviceParam.RAW_PN, pn);
        }

        private void getFWBuildDate()
        {
            // This sets a label directly, so it must run on the UI thread, as must
            // getFinishedGoodDate.
            appDateLbl.Text = readText(deviceParam.BUILD_DATE);
        }

        private void getFinishedGoodDate()
        {
            ProdDateLbl.Text = readText(deviceParam.FINISHED_GOOD_DATE);
        }

        private void getFactoryDefaultMenuDef()
        {
            // The array is replaced by the reply, so its length follows the device's len and not
            // the initial 4.
            factoryDefaultMenuDefs = readParam(deviceParam.FACTORY_MENU_DEFS);
        }

        private void getDeviceInfo()
        {
            // The reads run in order, and the first IOException stops them. Fields already read
            // keep their new values and the rest keep their old ones.
            sModel = getModel();
            giProductType = getProductType();
            sAppPN = getHeadsetApNum();
            sSerialNumber = getHandsetID();
            userSerialNumber = readText(deviceParam.USER_SN);
            sIPEI = readText(deviceParam.IPEI);
            sBlRev = readText(deviceParam.BL_REV);
            sAppRev = readText(deviceParam.APP_REV);
            sVPRev = readText(deviceParam.VP_REV);
            sBtRev = readText(deviceParam.BT_REV);
            sDectFWRev = readText(deviceParam.DECT_FW_REV);
            sDectCfgRev = readText(deviceParam.DECT_CFG_REV);
            sProdCfgRev = readText(deviceParam.PROD_CFG_REV);
            gsBrand = readText(deviceParam.BRAND);
            gucDiagBits = readLevel(deviceParam.DIAG_BITS);
            giMenuStructure = readLevel(deviceParam.MENU_STRUCTURE);
        }

        private void resetEEPROM()
        {
            // Only the status matters here: a refusal throws, and an accepted reset returns no
            // data that is used.
            deviceRequest(CMD_RESET_EEPROM, 0, null);
        }

        private void adminReadCals()
        {
            byte[] cals = readParam(deviceParam.CALS);
            for (int i = 0; i < cals.Length; i++)
            {
                // Numbering starts at 1, so a reply of 0A 3F gives the lines "Cal 1: 0x0A" and
                // "Cal 2: 0x3F".
                addAdminDialog("Cal " + (i + 1) + ": 0x" + cals[i].ToString("X2"));
            }
        }

        private string getExtList(byte slot)
        {
            // The slot is added to 0x40, so slot 3 reads id 0x43. The slot is sent without any
            // range check.
            return readText(deviceParam.EXT_LIST + slot);
        }

        private void setExtList(byte slot, string name)
        {
            writeText(deviceParam.EXT_LIST + slot, name);
        }

        private byte getListSource()
        {
            return readLevel(deviceParam.LIST_SOURCE);
        }

        private void setListSource(byte source)
        {
            writeParam(deviceParam.LIST_SOURCE, source);
        }

        private void setStartUpChannel()
        {
            // Sends the current iStartUpChan as a single byte.
            writeParam(deviceParam.STARTUP_CHANNEL, (byte)iStartUpChan);
        }

        /// <summary>
        /// Counts, off the UI thread, the attached devices that find_vid reports.
        /// </summary>
        private void QueryThreadStart()
        {
            // The count is stored in QueryThreadResults only when the thread finishes, and nothing
            // signals completion to the caller.
            Thread query = new Thread(() => QueryThreadResults = find_vid().Length);
            // As a background thread it does not keep the process alive when the form closes.
            query.IsBackground = true;
            query.Start();
        }
    }
}
