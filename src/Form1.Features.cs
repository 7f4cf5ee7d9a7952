/*
 * Helper code of the main form that reacts to a device being attached or removed, converts raw
 * native buffers and text, sends bytes over the serial port, and turns the connected device's
 * identity into UI state. Identity strings such as sModel, sAppPN and sAppRev, together with the
 * bit masks in factoryDefaultMenuDefs, drive a set of yes/no feature checks and the panel
 * visibility set in updateUI. updateUI reads the part number, dates and menu definitions only
 * after handleComsError returns true, and calls closeComs at the end of that branch. Six native
 * buffers are reached by index through getMemoryRegion and setMemoryRegion, which DeviceRemoved
 * uses to release them. Channel controls are filled either from the device lists in getChannelInfo
 * or from fixed values in setDefaultChannelInfo.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Timers;
using System.Security;       // added 03/23/2016
using System.Security.Permissions;


namespace CustomerSW
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Every message is handed to the base Form handling unchanged; nothing is intercepted or
        /// answered here.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
        }


        private void MyCallBackOnWM_DEVICECHANGE(ref Message m)
        {
        }

        /// <summary>
        /// Clears the bootloader state and the previous query results, and marks the device
        /// attached and printable, before QueryThreadStart runs, so the query begins from zeroed
        /// values.
        /// </summary>
        private void DeviceAttached()
        {
            bootloaderState = 0;
            QueryThreadResults = 0;
            deviceAttached = true;
            enablePrint = true;
            // QueryThreadStart is called last, after every flag above already holds its new value.
            QueryThreadStart();
        }


        /// <summary>
        /// Releases the six native buffers held in pData0 to pData5 and clears the unlock flag.
        /// Each buffer is freed with Module1.free and its slot set back to null, so a second call
        /// finds only nulls and frees nothing twice. deviceAttached itself is not changed here.
        /// </summary>
        private unsafe void DeviceRemoved()
        {
            byte x;
            
            // enablePrint is set only when the device had been marked attached; otherwise it keeps
            // its current value.
            if (deviceAttached == true)
                enablePrint = true;
            x = 0;

            // unlockStatus is cleared whether or not any buffer was allocated.
            unlockStatus = false;
            do
            {
                byte ucRegion = x;
                // pData is reused as a scratch pointer for the region being released.
                pData = getMemoryRegion(ucRegion);

                if (pData != null)
                {
                    Module1.free(pData);
                    // Nulling the slot right after freeing keeps getMemoryRegion from handing out
                    // a pointer to released memory.
                    setMemoryRegion(ucRegion, null);

                }
                // Indexes 0 to 5 cover every slot getMemoryRegion knows, so the loop ends after
                // index 5.
                x = (byte)(x + 1);
            }
            while (x < 6u);
        }

        /// <summary>
        /// Parses a hexadecimal string right to left, adding each digit times a growing power of
        /// 16. For "1A": 'A' gives 65 - 55 = 10 with pow 1, then '1' gives 49 - 48 = 1 with pow 16,
        /// so the result is 10 + 16 = 26. An empty string returns 0. There is no prefix handling or
        /// validation: any character outside 0-9, A-F and a-f is still used as its code minus 48.
        /// </summary>
        private uint StringToHex(string s)
        {
            char c;
            uint HexNum;
            uint pow;
            byte idx;
            HexNum = 0;
            pow = 1;
            idx = 0;
            if (0 < s.Length)
            {
                do
                {
                    c = s[s.Length - idx - 1];
                    // Upper and lower case letters are mapped separately: 'A' (65) minus 55 and
                    // 'a' (97) minus 87 both give 10.
                    if (c >= 'A' && c <= 'F')
                    {
                        c -= (char)55;
                    }
                    else if (c >= 'a' && c <= 'f')
                    {
                        c -= (char)87;
                    }
                    else
                    {
                        c -= (char)48;
                    }
                    HexNum += (uint)(c * pow);

                    // In the default unchecked context pow wraps to 0 after the eighth digit,
                    // since 16 to the 8th is 2 to the 32nd, so digits further left add nothing.
                    pow *= 16;
                    idx = (byte)(idx + 1);
                }
                while (idx < s.Length);
            }
            return HexNum;
        }

        /// <summary>
        /// Maps a region index to one of six pointer fields: 0 to 5 return pData0 to pData5, and
        /// any other index returns null rather than throwing.
        /// </summary>
        private unsafe byte* getMemoryRegion(byte region)  //modded from byte[] to byte* 8/7/2013
        {
            switch (region)
            {
                case 0:
                    return pData0;
                case 1:
                    return pData1;
                case 2:
                    return pData2;
                case 3:
                    return pData3;
                case 4:
                    return pData4;
                case 5:
                    return pData5;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Counterpart of getMemoryRegion: stores the pointer in the matching field for 0 to 5 and
        /// silently ignores any other index. It only replaces the pointer and frees nothing;
        /// DeviceRemoved frees each buffer before clearing its slot.
        /// </summary>
        private unsafe void setMemoryRegion(byte region, byte* p)  //modded from byte[] to byte* 8/7/2013
        {
            switch (region)
            {
                case 0:
                    pData0 = p;
                    break;
                case 1:
                    pData1 = p;
                    break;
                case 2:
                    pData2 = p;
                    break;
                case 3:
                    pData3 = p;
                    break;
                case 4:
                    pData4 = p;
                    break;
                case 5:
                    pData5 = p;
                    break;
            }
        }


        /// <summary>
        /// Converts a NUL-terminated native byte string to a .NET string. It first walks to the
        /// terminating zero to get the length, then appends one character per byte, each cast
        /// through byte to char, so values 0x80 to 0xFF become U+0080 to U+00FF instead of being
        /// decoded as a multi-byte encoding. An input whose first byte is zero returns null, not an
        /// empty string, because result starts as null and the append loop never runs. For "AB\0",
        /// len is 2 and the result is "AB".
        /// </summary>
        private unsafe string bytesToString(sbyte* bytes_Input)  // added 2/6/2013
        {
            int i;
            sbyte* bytes = bytes_Input;
            int len;
            string result = null;

            // The first byte is tested before the do-while, so an empty string leaves bytes at the
            // start and len at 0.
            if (*bytes_Input != 0)
            {
                do
                {
                    bytes++;
                }
                while (*bytes != 0);
            }
            // Pointer subtraction gives the number of bytes before the terminator.
            len = (int)(bytes - bytes_Input);
            i = 0;

            if (i < len)
            {
                do
                {
                    result = string.Concat(result, (char)(byte)bytes_Input[i]);
                    i = unchecked(i + 1);
                }
                while (i < len);
            }
            return result;
        }
    

        /// <summary>
        /// Copies len bytes from native memory into a new managed array, because SerialPort.Write
        /// takes a byte array, then writes them to _serialPort in one call. A len of 0 writes an
        /// empty buffer; a negative len fails when the array is created. The pointer must cover at
        /// least len readable bytes.
        /// </summary>
        private unsafe void SendSerialData(byte* bytes, int len)
        {
            int i;
            byte[] data;
            i = 0;
            data = new byte[len];

            if (0 < len)
            {
                do
                {
                    data[i] = bytes[i];
                    i++;

                }
                while (i < len);
            }

            _serialPort.Write(data, 0, len);
        }


        /// <summary>
        /// Returns true when _serialPort.PortName appears among the port names the system currently
        /// reports, using exact, case-sensitive string equality; an empty port list returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool comExists()
        {
            int i;
            string[] coms = System.IO.Ports.SerialPort.GetPortNames();
            i = 0;
            if (i < coms.Length)
            {
                do
                {
                    if (coms[i] == _serialPort.PortName)
                    {
                        return true;
                    }
                    i = unchecked(i + 1);
                }
                while (i < coms.Length);
            }
            return false;
        }

        /// <summary>
        /// Enables the customize and program panels and the menu buttons, and makes the program
        /// panel visible; nothing here disables or hides any control.
        /// </summary>
        private void enableUI()
        {
            customizePanel.Enabled = true;
            programPanel.Enabled = true;

            bsMenuPnl.Enabled = true;
            progMenuBtn.Enabled = true;
            writeMenuBtn.Enabled = true;
            readMenuBtn.Enabled = true;

            programPanel.Visible = true;
        }

        /// <summary>
        /// Returns 0 when the Module1.CHANNEL_TOGGLE_QL bit in factoryDefaultMenuDefs[1] is clear.
        /// When it is set, returns 2 for the eight model strings listed and 1 for every other
        /// model. It reads factoryDefaultMenuDefs, so it reflects whatever getFactoryDefaultMenuDef
        /// last loaded.
        /// </summary>
        private byte getDeviceToggleType()
        {
            if ((factoryDefaultMenuDefs[1] & Module1.CHANNEL_TOGGLE_QL) != 0)
            {
                if ((sModel == "UHW507") || (sModel == "FHW507") 
                    || ((sModel == "UHW505") || (sModel == "FHW505")) 
                    || (sModel == "UHW507.V2") || (sModel == "FHW507.V2")
                    || ((sModel == "UHW505.V2") || (sModel == "FHW505.V2")))

                    return 2;
                else
                    return 1;
            }
            else
            {
                return 0;
            }
            

        }

        /// <summary>
        /// True when the Module1.LISTEN_THRU_STATE bit is set in factoryDefaultMenuDefs[1].
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool hasListenThrough()
        {
            if ((factoryDefaultMenuDefs[1] & Module1.LISTEN_THRU_STATE) == 0)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// True only for the fourteen model strings named, the same set isPushBack tests; any other
        /// model, including an empty or unrecognized one, returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool hasListenThroughToggleOnOff()
        {
            if ((sModel != "FL611C") 
                && (sModel != "FL611CF") 
                && (sModel != "FL612C") 
                && (sModel != "FL612CF") 
                && (sModel != "FL643DL") 
                && (sModel != "FL643DLF") 
                && (sModel != "FL651C") 
                && (sModel != "FL652C") 
                && (sModel != "FL653DL") 
                && (sModel != "FL653H") 
                && (sModel != "FL653HF") 
                && (sModel != "FL651CF") 
                && (sModel != "FL652CF") 
                && (sModel != "FL653DLF"))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// True for the ten model strings named: five base names and the same five with a .V2
        /// suffix.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool hasLegacyMicMenus()
        {
            if ((sModel == "UHW507") 
                || (sModel == "FHW507") 
                || ((sModel == "UHW505") 
                || (sModel == "FHW505")) 
                || (sModel == "UHW503") 
                || (sModel == "UHW507.V2") 
                || (sModel == "FHW507.V2") 
                || ((sModel == "UHW505.V2") 
                || (sModel == "FHW505.V2")) 
                || (sModel == "UHW503.V2"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false only when sAppPN matches one of the sixteen listed part numbers and
        /// sAppRev, read as an integer, is below that part's threshold; every other case returns
        /// true, including part numbers not in the list. For "490-4030-00", revision "15" gives 15
        /// &lt; 16 and returns false, while "16" returns true. Because &amp;&amp; short-circuits,
        /// int.Parse runs only for a matching part number, and it throws FormatException when that
        /// revision is not a plain integer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool hasVOX95()
        {
            if ((sAppPN == "490-4010-00" && int.Parse(sAppRev) < 21) //APX372
                || (sAppPN == "490-4007-00" && int.Parse(sAppRev) < 22) //APX373
                || (sAppPN == "490-4020-00" && int.Parse(sAppRev) < 23) //APX375
                || (sAppPN == "490-4018-00" && int.Parse(sAppRev) < 25) //APX377
                || (sAppPN == "490-4016-00" && int.Parse(sAppRev) < 25) //APX379
                || (sAppPN == "490-0073-00" && int.Parse(sAppRev) < 23) //FL629C
                || (sAppPN == "490-0070-00" && int.Parse(sAppRev) < 22) //FL611C
                || (sAppPN == "490-0071-00" && int.Parse(sAppRev) < 21) //FL612C
                || (sAppPN == "490-4028-00" && int.Parse(sAppRev) < 19) //UHW507
                || (sAppPN == "490-4047-00" && int.Parse(sAppRev) < 19) //FHW507
                || (sAppPN == "490-4029-00" && int.Parse(sAppRev) < 19) //UHW505/FHW505
                || (sAppPN == "490-4030-00" && int.Parse(sAppRev) < 16) //UHW503
                || (sAppPN == "490-4031-00" && int.Parse(sAppRev) < 9) //DW501BT
                || (sAppPN == "490-4032-00" && int.Parse(sAppRev) < 8) //DW501
                || (sAppPN == "490-4069-00" && int.Parse(sAppRev) < 21) //FL643DL
                || (sAppPN == "490-4078-00" && int.Parse(sAppRev) < 4)) //FL629AM

                return false;
            else
                return true;
        }

        /// <summary>
        /// True only for product type 4 with an application revision above 9: "10" passes, "9" does
        /// not. The revision is parsed only after the type check succeeds, so other product types
        /// never reach int.Parse.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool hasAUTOVOXENHANCED()
        {
            if (giProductType == 4 && int.Parse(sAppRev) > 9) {
                    return true;
            }

            return false;
        }

        /// <summary>
        /// True when the Module1.VOX_QL bit is set in factoryDefaultMenuDefs[1].
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool hasMicSensitivityQL()
        {
            if ((factoryDefaultMenuDefs[1] & Module1.VOX_QL) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only for the two model strings named; every other model returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool noRadioMenus()
        {
            if ((sModel != "UHW503") && (sModel != "UHW503.V2"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same fourteen-model test as hasListenThroughToggleOnOff, written on one line; changing
        /// one list does not change the other.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool isPushBack()
        {
            if ((sModel != "FL611C") && (sModel != "FL611CF") && (sModel != "FL612C") && (sModel != "FL612CF") && (sModel != "FL643DL") && (sModel != "FL643DLF") && (sModel != "FL651C") && (sModel != "FL652C") && (sModel != "FL653DL") && (sModel != "FL653H") && (sModel != "FL653HF") && (sModel != "FL651CF") && (sModel != "FL652CF") && (sModel != "FL653DLF"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// True only for the thirteen model strings named; any other value of sModel returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool hasIP_Dect()
        {
            if ((sModel != "APX379") 
                && (sModel != "APX377") 
                && (sModel != "FL629C") 
                && (sModel != "FL627C") 
                && (sModel != "FL629AM")
                && (sModel != "APX379.V2")
                && (sModel != "APX377.V2")
                && (sModel != "FL659C")
                && (sModel != "FL659CF")
                && (sModel != "FL657C")
                && (sModel != "FL657CF")
                && (sModel != "FL659AM")
                && (sModel != "FL659AMF"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the device identity strings into the labels of the menu, base-station menu,
        /// program and admin views, and the revision strings into right-aligned labels. The serial
        /// text box receives sSerialNumber while the labels show userSerialNumber. Everything after
        /// that runs only when handleComsError returns true: the part number, dates and factory
        /// menu definitions are read, the feature panels are set from those bits, and closeComs is
        /// called at the end of that branch.
        /// </summary>
        private void updateUI()
        {
            menuProdLbl.Text = sModel;
            menuProdLbl.Visible = true;

            menuBSProdLbl.Text = sModel;
            menuBSProdLbl.Visible = true;

            progModelLbl.Text = sModel;
            progModelLbl.Visible = true;

            adminProdLbl.Text = sModel;
            adminProdLbl.Visible = true;

            snTxtBx.Text = sSerialNumber;
            menuSnLbl.Text = userSerialNumber;
            menuSnLbl.Visible = true;

            menuBSSnLbl.Text = userSerialNumber;
            menuBSSnLbl.Visible = true;

            progSnLbl.Text = userSerialNumber;
            progSnLbl.Visible = true;

            adminSnLbl.Text = userSerialNumber;
            adminSnLbl.Visible = true;

            menuIPEILbl.Text = sIPEI;
            menuIPEILbl.Visible = true;
            menuBsIPEILbl.Text = sIPEI;
            menuBsIPEILbl.Visible = true;

            progIPEILbl.Text = sIPEI;
            progIPEILbl.Visible = true;
            adminIPEILbl.Text = sIPEI;
            adminIPEILbl.Visible = true;

            blRevLbl.Text = sBlRev;
            blRevLbl.TextAlign = ContentAlignment.BottomRight;
            blRevLbl.Visible = true;

            appRevLbl.Text = sAppRev;
            appRevLbl.TextAlign = ContentAlignment.BottomRight;
            appRevLbl.Visible = true;

            vpRevLbl.Text = sVPRev;
            vpRevLbl.TextAlign = ContentAlignment.BottomRight;
            vpRevLbl.Visible = true;

            btRevLbl.Text = sBtRev;
            btRevLbl.TextAlign = ContentAlignment.BottomRight;
            btRevLbl.Visible = true;

            dectRevLbl.Text = sDectFWRev;
            dectRevLbl.TextAlign = ContentAlignment.BottomRight;
            dectRevLbl.Visible = true;

            dectCfgRevLbl.Text = sDectCfgRev;
            dectCfgRevLbl.TextAlign = ContentAlignment.BottomRight;
            dectCfgRevLbl.Visible = true;

            procCfgLbl.Text = sProdCfgRev;
            procCfgLbl.TextAlign = ContentAlignment.BottomRight;
            procCfgLbl.Visible = true;

            // appPNLbl only receives its text; its visibility is left as it was.
            appPNLbl.Text = sAppPN;

            if (handleComsError())

            {
                //Collect menu definition options

                string devicePN = getRawPN();
                // With the keep-PN box checked, the part number captured at the start is written
                // back when the device reports a different one. When none was captured (rdDevice
                // clears it), there is nothing to write back.
                if (devicePN != gsInitRawPN && savPnChkBx.Checked && gsInitRawPN != "")
                {
                    devicePN = gsInitRawPN;
                    setRawPN(devicePN);
                }
                // The same part number, possibly the written-back one, fills both part number
                // fields; derivedDevicePN instead shows the value built from the handset ID by
                // getProductPNFromSerial, so the two can differ.
                prgDevicePN.Text = devicePN;
                PN_textBox.Text = devicePN;
                derivedDevicePN.Text = getProductPNFromSerial();

                getFWBuildDate();
                getFinishedGoodDate();

                //Finished Goods
                wiredAuxPnl.Enabled = true;

                // Loads factoryDefaultMenuDefs; every bit test below reads it, so moving those
                // tests above this call would test stale or default values.
                getFactoryDefaultMenuDef();

                // Each feature panel follows one rule: with its bit set it is shown and enabled;
                // with it clear it is disabled, and stays visible only while displaySettingsCkBx
                // is checked, so the settings can be seen but not changed.
                if ((factoryDefaultMenuDefs[0] & Module1.VOX_MENU) != 0)
                {
                    micPnl.Enabled = true;
                    micPnl.Visible = true;
                }
                else
                {
                    if (displaySettingsCkBx.Checked)
                    {
                        micPnl.Visible = true;
                    }
                    else
                    {
                        micPnl.Visible = false;
                    }
                    micPnl.Enabled = false;
                }

                if ((factoryDefaultMenuDefs[0] & Module1.RADIO_PTT_AM) != 0)
                {
                    radioPnl.Visible = true;
                    radioPnl.Enabled = true;
                }
                else
                {
                    if (displaySettingsCkBx.Checked)
                    {
                        radioPnl.Visible = true;
                    }
                    else
                    {
                        radioPnl.Visible = false;
                    }
                    radioPnl.Enabled = false;

                }

                if ((factoryDefaultMenuDefs[0] & Module1.DOSIMETER_AM) != 0)
                {
                    dosPnl.Enabled = true;
                    dosPnl.Visible = true;
                }
                else
                {
                    dosPnl.Enabled = false;
                    if (displaySettingsCkBx.Checked)
                    {
                        dosPnl.Visible = true;
                    }
                    else
                    {
                        dosPnl.Visible = false;
                    }

                }

                // A disabled advanced-menu checkbox is also unchecked, so a ticked state cannot
                // remain when the definitions lack Module1.ADVANCED_MENU.
                if ((factoryDefaultMenuDefs[1] & Module1.ADVANCED_MENU) != 0)
                {
                    advMenuEnableCkBx.Enabled = true;
                }
                else
                {
                    advMenuEnableCkBx.Enabled = false;
                    advMenuEnableCkBx.Checked = false;
                }

                if ((factoryDefaultMenuDefs[0] & Module1.DECT_SIGNAL_QL) != 0)
                {
                    dectPnl.Visible = true;
                    dectPnl.Enabled = true;
                }
                else
                {
                    if (displaySettingsCkBx.Checked)
                    {
                        dectPnl.Visible = true;
                    }
                    else
                    {
                        dectPnl.Visible = false;
                    }
                    dectPnl.Enabled = false;

                }

                //Dual Mode
                if ((factoryDefaultMenuDefs[0] & Module1.DECT_SIGNAL_QL) != 0)
                {
                    dectPnl.Visible = true;
                    dectPnl.Enabled = true;
                }
                else
                {
                    if (displaySettingsCkBx.Checked)
                    {
                        dectPnl.Visible = true;
                    }
                    else
                    {
                        dectPnl.Visible = false;
                    }
                    dectPnl.Enabled = false;

                }

                // The auto-shutdown panel is always shown; bit value 16 of gucDiagBits picks the
                // radio button. For gucDiagBits 0x12 the bit is set and Disable is checked; for
                // 0x02 it is clear and Enable is checked.
                AutoSHutdown_Pnl.Enabled = true;
                AutoSHutdown_Pnl.Visible = true;
                if ((gucDiagBits & 16) != 0)
                {
                    AutoShutdownEnableBtn.Checked = false;
                    AutoShutdownDisableBtn.Checked = true;
                }
                else
                {
                    AutoShutdownEnableBtn.Checked = true;
                    AutoShutdownDisableBtn.Checked = false;
                }

                // With giMenuStructure zero, RegLockoutPnl, SplitPTT_Pnl and MultiBase_Pnl are not
                // touched and keep whatever state they already had.
                if (giMenuStructure != 0)
                {
                    if ((factoryDefaultMenuDefs[1] & Module1.REGISTRATION_ENABLE) != 0)
                    {
                        RegLockoutPnl.Enabled = true;
                        RegLockoutPnl.Visible = true;
                    }
                    else
                    {
                        if (displaySettingsCkBx.Checked)
                        {
                            RegLockoutPnl.Visible = true;
                        }
                        else
                        {
                            RegLockoutPnl.Visible = false;
                        }
                        RegLockoutPnl.Enabled = false;
                    }

                    if ((factoryDefaultMenuDefs[1] & Module1.PTT_OPERATION) != 0)
                    {
                        SplitPTT_Pnl.Enabled = true;
                        SplitPTT_Pnl.Visible = true;
                    }
                    else
                    {
                        if (displaySettingsCkBx.Checked)
                        {
                            SplitPTT_Pnl.Visible = true;
                        }
                        else
                        {
                            SplitPTT_Pnl.Visible = false;
                        }
                        SplitPTT_Pnl.Enabled = false;
                    }

                    if ((factoryDefaultMenuDefs[1] & Module1.MULTIMODE_CONFIG) != 0)
                    {
                        MultiBase_Pnl.Enabled = true;
                        MultiBase_Pnl.Visible = true;
                    }
                    else
                    {
                        if (displaySettingsCkBx.Checked)
                        {
                            MultiBase_Pnl.Visible = true;
                        }
                        else
                        {
                            MultiBase_Pnl.Visible = false;
                        }
                        MultiBase_Pnl.Enabled = false;
                    }


                }

                // DualVolume_Pnl is hidden first so it shows only when every condition below
                // holds: gsBrand "2", sAppPN other than "490-4104-00", product type 4 and revision
                // above 9. int.Parse runs only when the earlier checks pass.
                DualVolume_Pnl.Enabled = false;
                DualVolume_Pnl.Visible = false;

                if (gsBrand == "2" &&  !(sAppPN == "490-4104-00")  && ( giProductType == 4 && int.Parse(sAppRev) > 9))
                {
                    DualVolume_Pnl.Enabled = true;
                    DualVolume_Pnl.Visible = true;
                }

                // closeComs runs only on this branch; when handleComsError returns false, updateUI
                // returns without calling it.
                closeComs();

            }
        }

        /// <summary>
        /// Builds a part-number-style string from the first five characters of the handset ID.
        /// Character 0 is looked up in EntTable and the matching index picks a three-character
        /// prefix from decTable. Characters 1-2 and 3-4 are each read as a two-digit base-32 number
        /// using hexTable, value = first * 32 + second. Example: ID "B12K3" plus ten more
        /// characters gives prefix "110", pair "12" = 1*32+2 = 34 -&gt; "034", pair "K3" = 19*32+3
        /// = 611, so the result is "110-0346-11".
        /// </summary>
        private string getProductPNFromSerial()
        {
            string[] hexTable;
            string[] decTable;
            string[] EntTable;

            int i;
            int j;

            string prodChar;
            string temp;

            string serialNum;

            // hexTable is a 32-symbol digit alphabet: 0-9, then letters A to Y without I, O, U and
            // Z, so each symbol's position is its digit value.
            hexTable = new string[32];
            hexTable[0] = "0";
            hexTable[1] = "1";
            hexTable[2] = "2";
            hexTable[3] = "3";
            hexTable[4] = "4";
            hexTable[5] = "5";
            hexTable[6] = "6";
            hexTable[7] = "7";
            hexTable[8] = "8";
            hexTable[9] = "9";
            hexTable[10] = "A";
            hexTable[11] = "B";
            hexTable[12] = "C";
            hexTable[13] = "D";
            hexTable[14] = "E";
            hexTable[15] = "F";
            hexTable[16] = "G";
            hexTable[17] = "H";
            hexTable[18] = "J";
            hexTable[19] = "K";
            hexTable[20] = "L";
            hexTable[21] = "M";
            hexTable[22] = "N";
            hexTable[23] = "P";
            hexTable[24] = "Q";
            hexTable[25] = "R";
            hexTable[26] = "S";
            hexTable[27] = "T";
            hexTable[28] = "V";
            hexTable[29] = "W";
            hexTable[30] = "X";
            hexTable[31] = "Y";

            // decTable and EntTable are parallel: the index at which EntTable matches the first ID
            // character selects the decTable entry at the same index, e.g. "B" at index 10 selects
            // "110".
            decTable = new string[21];
            decTable[0] = "100";
            decTable[1] = "101";
            decTable[2] = "102";
            decTable[3] = "103";
            decTable[4] = "104";
            decTable[5] = "105";
            decTable[6] = "106";
            decTable[7] = "107";
            decTable[8] = "108";
            decTable[9] = "109";

            decTable[10] = "110";
            decTable[11] = "111";
            decTable[12] = "112";
            decTable[13] = "113";
            decTable[14] = "114";
            decTable[15] = "115";
            decTable[16] = "121";
            decTable[17] = "273";
            decTable[18] = "950";
            decTable[19] = "951";

            decTable[20] = "A00";

            EntTable = new string[21];
            EntTable[0] = "0";//"100";
            EntTable[1] = "1";//"101";
            EntTable[2] = "2";//"102";
            EntTable[3] = "3";//"103";
            EntTable[4] = "4";//"104";
            EntTable[5] = "5";//"105";
            EntTable[6] = "6";//"106";
            EntTable[7] = "7";//"107";
            EntTable[8] = "8";//"108";
            EntTable[9] = "9";//"109";

            EntTable[10] = "B";//"110";
            EntTable[11] = "C";//"111";
            EntTable[12] = "D";//"112";
            EntTable[13] = "E";//"113";
            EntTable[14] = "F";//"114";
            EntTable[15] = "G";//"115";
            EntTable[16] = "N";//"121";

            EntTable[17] = "T";//"273";
            EntTable[18] = "X";//"950";
            EntTable[19] = "K";//"951";

            EntTable[20] = "A";//"A00";

            serialNum = getHandsetID();

            // IDs shorter than 15 characters return an empty string, although only the first five
            // characters are read afterwards.
            if (serialNum.Length < 15)
            {
                return "";

            }
            i = 0;
            prodChar = serialNum.Substring(0, 1);
            // If no EntTable entry matches, the loop stops with i at 21, which fails the length
            // check below and returns an empty string instead of indexing past the table.
            while (string.Compare(prodChar, EntTable[i]) != 0)
            {

                i = i + 1;
                if (i > 20)
                {
                    break;
                }
            }
            if (i >= decTable.Length)
            {
                return "";
            }


            temp = decTable[i];


            //ape PCB
            prodChar = serialNum.Substring(1, 1);
            i = 0;
            // An unmatched character leaves its index at 32 after the break, and that 32 is still
            // used in the arithmetic below.
            while (hexTable[i] != prodChar)
            {
                i = i + 1;
                if (i > 31)
                {
                    break; 
                }
            }

            prodChar = serialNum.Substring(2, 1);
            j = 0;
            while (hexTable[j] != prodChar)
            {
                j = j + 1;
                if (j > 31)
                {
                    break;
                }
            }

            // Any pair value from 0 to 1023 is padded to at least three digits, so 34 becomes
            // "034", while 1000 to 1023 keep four digits.
            temp = temp + "-" + string.Format("{0:000}", i * 32 + j);


            //head PCB
            prodChar = serialNum.Substring(3, 1);
            i = 0;
            while (hexTable[i] != prodChar)
            {
                i = i + 1;
                if (i > 31)
                {
                    break;
                }
            }

            prodChar = serialNum.Substring(4, 1);
            j = 0;
            while (hexTable[j] != prodChar)
            {
                j = j + 1;
                if (j > 31)
                {
                    break;
                }
            }

            prodChar = string.Format("{0:000}", i * 32 + j);
            // The second value's digits are split: the first digit is appended directly to the
            // previous group and the next two follow a dash, so 611 yields "6-11". With a
            // four-digit value such as 1005, Substring takes "1" and "00" and the last digit is
            // not included.
            temp = temp + prodChar.Substring(0, 1) + "-" + prodChar.Substring(1, 2);

            return temp;
        }


        /// <summary>
        /// Maps the part number from getHeadsetApNum to a model string with exact comparisons in a
        /// fixed if-else chain; several part numbers share one model string, and any unmatched
        /// value, including null or empty, returns "unrecognized".
        /// </summary>
        private string getModel()
        {
            string sPN;
            sPN = getHeadsetApNum();

            if (sPN == "490-4016-00")
            {
                return "APX379";
            }
            else if (sPN == "490-4018-00")
            {
                return "APX377";
            }
            else if (sPN == "490-4020-00")
            {
                return "APX375";
            }
            else if (sPN == "490-4007-00")
            {
                return "APX373";
            }
            else if (sPN == "490-4010-00")
            {
                return "APX372";
            }
            else if (sPN == "490-4028-00")
            {
                return "UHW507";
            }
            else if (sPN == "490-4047-00")
            {
                return "FHW507";
            }
            else if (sPN == "490-4029-00")
            {
                // This one part number covers two model strings, told apart by characters 3 and 4
                // of the handset ID; an ID shorter than five characters returns "unrecognized"
                // before those characters are indexed.
                string hID = getHandsetID();
                if (hID.Length < 5)
                {
                    return "unrecognized";
                }

                // 'V' followed by '5', or '9' followed by 'C', selects the first model string; any
                // other pair selects the second.
                if (sPN == "490-4029-00" 
                    && ((hID[3] == 'V' && hID[4] == '5') || (hID[3] == '9' && hID[4] == 'C')))
                {
                    return "FHW505";
                }
                else if (sPN == "490-4029-00")
                {
                    return "UHW505";
                }
                else if (hID[3] == 'R')
                {
                    return "FL629C";
                }
                else
                {
                    return "FL627C";
                }
            }
            else if (sPN == "490-4030-00") //V4
            {
                return "UHW503";
            }
            else if (sPN == "490-0070-00") //Alpha B  4.5.X format
            {
                return "FL611C";
            }
            else if (sPN == "490-4118-00") //Alpha B  FR
            {
                return "FL611CF";
            }
            else if (sPN == "490-4069-00") //FL643DL->FL631DL Alpha B 4.6.X format
            {
                return "FL643DL";
            }
            else if (sPN == "490-4119-00") //Alpha B
            {
                return "FL643DLF";
            }
            else if (sPN == "490-0071-00") //FL612C->FL632C Alpha B
            {
                return "FL612C";
            }
            else if (sPN == "490-4117-00") //Alpha B
            {
                return "FL612CF";
            }
            else if (sPN == "490-0073-00") //FL629C->DW501 Alpha B
            {
                return "FL629C";
            }
            else if (sPN == "490-4078-00") //Alpha B
            {
                return "FL629AM";
            }
            else if (sPN == "490-4031-00") //V4
            {
                return "DW501BT";
            }
            else if (sPN == "490-4032-00") //V4
            {
                return "DW501";
            }
            else if (sPN == "490-0072-00") //FL51CP ALpha 1.0.3
            {
                return "FL51PC";
            }
            else if (sPN == "490-4066-00") //FL51PC Alpha B 4.6.X
            {
                return "FL51PC";
            }
            else if (sPN == "490-4050-00") //FL51C Alpha B 4.6.X
            {
                return "FL51C";
            }
            else if (sPN == "490-0534-00") ////DW001BT Alpha A 1.0.4
            {
                return "SON150";
            }
            else if (sPN == "490-0200-00") ////DW01A Alpha A 1.0.3//DX003_1_XXX
            {
                return "SON150";
            }
            else if (sPN == "490-4063-00") ////DW01C Alpha B 4.5.X
            {
                return "SON150C";
            }
            else if (sPN == "490-4065-00") ////SNT_AA_004_2_XXX Alpha B 4.5.X
            {
                return "SON150C";
            }
            else if (sPN == "490-4024-00") ////DW01B Alpha B 4.4.X
            {
                return "SON150B";
            }
            else if (sPN == "490-4064-00") ////DW01B-4.6.X Beta Alpha B 4.6.X
            {
                return "SON150B";
            }
            else if (sPN == "490-0061-00") //WB505R_X_XXX Alpha 1.0.3
            {                                  //490-0061-00
                return "WB505R";
            }
            else if (sPN == "490-4096-00") //FL51PC.V2
            {
                return "FL51PC.V2";
            }
            else if (sPN == "490-4120-00") //FL51PCF.V2
            {
                return "FL51PCF.V2";
            }
            else if (sPN == "490-4095-00") //FL51C.V2
            {
                return "FL51C.V2";
            }
            else if (sPN == "490-4128-00") //FL51CF.V2
            {
                return "FL51CF.V2";
            }
            else if (sPN == "490-4129-00") //FL52BCF.V2
            {
                return "FL52BCF.V2";
            }
            else if (sPN == "490-4097-00") //SON150.V2
            {
                return "SON150.V2";  
            }
            else if (sPN == "490-4098-00") //SON150B.V2
            {
                return "SON150B.V2";
            }
            else if (sPN == "490-4094-00") //WB505R.V2
            {
                return "WB505R.V2"; 
            }
            else if (sPN == "490-4100-00") //APX379.V2
            {
                return "APX379.V2";
            }
            else if (sPN == "490-4103-00") //APX377.V2
            {
                return "APX377.V2";
            }
            else if (sPN == "490-4104-00") //UWH503.V2
            {
                return "UHW503.V2";
            }
            else if (sPN == "490-4105-00") //UHW505.V2
            {
                return "UHW505.V2";
            }
            else if (sPN == "490-4106-00") //UHW507.V2
            {
                return "UHW507.V2";
            }
            else if (sPN == "490-4113-00") //FHW505.V2
            {
                return "FHW505.V2";
            }
            else if (sPN == "490-4107-00") //FHW507.V2
            {
                return "FHW507.V2";
            }
            else if (sPN == "490-4108-00") //FL652C.V2
            {
                return "FL652C";
            }
            else if (sPN == "490-4109-00") //FL653DL.V2
            {
                return "FL653DL";
            }
            else if (sPN == "490-4114-00") //FL659AM.V2
            {
                return "FL659AM";
            }
            else if (sPN == "490-4111-00") //FL651C.V2
            {
                return "FL651C";
            }
            else if (sPN == "490-4112-00") //FL659C.V2
            {
                return "FL659C";
            }
            else if (sPN == "490-4115-00") //FL657C.V2
            {
                return "FL657C";
            }
            else if (sPN == "490-4116-00") //FL653H.V2
            {
                return "FL653H";
            }
            else if (sPN == "490-4123-00") //FL651CF.V2
            {
                return "FL651CF";
            }
            else if (sPN == "490-4124-00") //FL652CF.V2
            {
                return "FL652CF";
            }
            else if (sPN == "490-4125-00") //FL653DLF.V2
            {
                return "FL653DLF";
            }
            else if (sPN == "490-4126-00") //FL657CF.V2
            {
                return "FL657CF";
            }
            else if (sPN == "490-4127-00") //FL659CF.V2
            {
                return "FL659CF";
            }
            else if (sPN == "490-4130-00") //FL659AMF.V2
            {
                return "FL659AMF";
            }
            else if (sPN == "490-4131-00") //FL653HF.V2
            {
                return "FL653HF";
            }
            else
            {
                return "unrecognized";
            }
        }

        /// <summary>
        /// Fills the eight extension slots from getExtList(1) to getExtList(8) and compares each
        /// with the current extension from getExtList(13). Non-empty slots are enabled and shown
        /// with their label; empty ones are disabled and hidden. noOfChannelsUpDown ends at the
        /// highest slot number holding an extension, since each non-empty slot overwrites it: slots
        /// 1 to 3 filled and 4 to 8 empty give 3, while a filled slot 5 after an empty slot 4 gives
        /// 5.
        /// </summary>
        private void getChannelInfo()
        {
            //Note: System was set up for 9 extensions which basically exceeds Alpha control, so 
            //I choose to do the radioBtn approach instead

            int ch1;
            int ch2;
            int ch3;
            int ch4;
            int ch5;
            int ch6;
            int ch7;
            int ch8;
            string ext;
            byte i;
            byte idx;
            string curExt;

            curExt = getExtList(13);
            // A non-zero list source checks the headset list button; zero checks the PBX button
            // and hides extension boxes 2 and 3 and their labels, though the loop below sets those
            // controls again from the list contents.
            if (getListSource() != 0)
            {
                headSetListradioBtn.Checked = true;
                pbxRadioBtn.Checked = false;
            }
            else
            {
                headSetListradioBtn.Checked = false;
                pbxRadioBtn.Checked = true;
                //display only PBX list
                TxtBoxExtension_1.Enabled = true;
                TxtBoxExtension_2.Enabled = false;
                TxtBoxExtension_3.Enabled = false;
                TxtBoxExtension_2.Visible = false;
                TxtBoxExtension_3.Visible = false;
                LabelCh2.Visible = false;
                LabelCh3.Visible = false;

            }

            //display both the PBX list and the Headset List
            ch1 = 1;
            ch2 = 2;
            ch3 = 3;
            ch4 = 4;
            ch5 = 5;
            ch6 = 6;
            ch7 = 7;
            ch8 = 8;
            // The loop runs i from 1 to 8; ch1 to ch8 hold those same numbers, so each non-empty
            // slot writes its own number into the channel count.
            i = (byte)ch1;
            idx = 0;
            do
            {
                ext = getExtList(i);
                if (i == 1)
                {
                    noOfChannelsUpDown.Value = ch1;
                    TxtBoxExtension_1.Text = ext;
                    TxtBoxExtension_1.Visible = true;
                    // The current-channel index follows the last slot whose text equals curExt;
                    // when nothing matches, idx keeps its earlier value, starting at 0. If curExt
                    // is empty and slots 4 to 8 are empty, slot 8 matches last and idx ends at 7.
                    if (curExt == ext)
                    {
                        idx = 0;
                    }
                }
                else if (i == 2)
                {
                    // Slots 2 to 8 share this pattern; only slot 1 is shown regardless of its
                    // text, and it always sets the count to 1.
                    if (ext.Length == 0)
                    {
                        TxtBoxExtension_2.Enabled = false;
                        TxtBoxExtension_2.Visible = false;
                        LabelCh2.Visible = false;
                    }
                    else
                    {
                        noOfChannelsUpDown.Value = ch2;
                        TxtBoxExtension_2.Enabled = true;
                        TxtBoxExtension_2.Visible = true;
                        LabelCh2.Visible = true;
                    }

                    // The text is written even for an empty slot, which clears any value left in
                    // the box.
                    TxtBoxExtension_2.Text = ext;
                    if (curExt == ext)
                    {
                        idx = 1;
                    }
                }
                else if (i == 3)
                {

                    if (ext.Length == 0)
                    {
                        TxtBoxExtension_3.Enabled = false;
                        TxtBoxExtension_3.Visible = false;
                        LabelCh3.Visible = false;
                    }

                    else
                    {
                        noOfChannelsUpDown.Value = ch3;
                        TxtBoxExtension_3.Enabled = true;
                        TxtBoxExtension_3.Visible = true;
                        LabelCh3.Visible = true;
                    }
                    if (curExt == ext)
                    {
                        idx = 2;
                    }
                    TxtBoxExtension_3.Text = ext;
                }
                else if (i == 4)
                {

                    if (ext.Length == 0)
                    {
                        TxtBoxExtension_4.Enabled = false;
                        TxtBoxExtension_4.Visible = false;
                        LabelCh4.Visible = false;
                    }

                    else
                    {
                        noOfChannelsUpDown.Value = ch4;
                        TxtBoxExtension_4.Enabled = true;
                        TxtBoxExtension_4.Visible = true;
                        LabelCh4.Visible = true;
                    }
                    if (curExt == ext)
                    {
                        idx = 3;
                    }
                    TxtBoxExtension_4.Text = ext;
                }
                else if (i == 5)
                {

                    if (ext.Length == 0)
                    {
                        TxtBoxExtension_5.Enabled = false;
                        TxtBoxExtension_5.Visible = false;
                        LabelCh5.Visible = false;
                    }

                    else
                    {
                        noOfChannelsUpDown.Value = ch5;
                        TxtBoxExtension_5.Enabled = true;
                        TxtBoxExtension_5.Visible = true;
                        LabelCh5.Visible = true;
                    }
                    if (curExt == ext)
                    {
                        idx = 4;
                    }
                    TxtBoxExtension_5.Text = ext;
                }
                else if (i == 6)
                {

                    if (ext.Length == 0)
                    {
                        TxtBoxExtension_6.Enabled = false;
                        TxtBoxExtension_6.Visible = false;
                        LabelCh6.Visible = false;
                    }

                    else
                    {
                        noOfChannelsUpDown.Value = ch6;
                        TxtBoxExtension_6.Enabled = true;
                        TxtBoxExtension_6.Visible = true;
                        LabelCh6.Visible = true;
                    }
                    if (curExt == ext)
                    {
                        idx = 5;
                    }
                    TxtBoxExtension_6.Text = ext;
                }
                else if (i == 7)
                {

                    if (ext.Length == 0)
                    {
                        TxtBoxExtension_7.Enabled = false;
                        TxtBoxExtension_7.Visible = false;

                        LabelCh7.Visible = false;
                    }

                    else
                    {
                        noOfChannelsUpDown.Value = ch7;
                        TxtBoxExtension_7.Enabled = true;
                        TxtBoxExtension_7.Visible = true;
                        LabelCh7.Visible = true;
                    }
                    if (curExt == ext)
                    {
                        idx = 6;
                    }
                    TxtBoxExtension_7.Text = ext;
                }
                else if (i == 8)
                {

                    if (ext.Length == 0)
                    {
                        TxtBoxExtension_8.Enabled = false;
                        TxtBoxExtension_8.Visible = false;

                        LabelCh8.Visible = false;
                    }

                    else
                    {
                        noOfChannelsUpDown.Value = ch8;
                        TxtBoxExtension_8.Enabled = true;
                        TxtBoxExtension_8.Visible = true;

                        LabelCh8.Visible = true;
                    }
                    if (curExt == ext)
                    {
                        idx = 7;
                    }
                    TxtBoxExtension_8.Text = ext;
                }
                // SelectedIndex is set on every pass, not only at the end, so curChanCmboBx must
                // already hold at least idx + 1 items at each step; a ComboBox throws
                // ArgumentOutOfRangeException for an index beyond its items.
                curChanCmboBx.SelectedIndex = idx;
                i = (byte)(i + 1);
            }
            while (i < 9u);
        }

        /// <summary>
        /// Resets the channel controls to a fixed three-channel setup: headset list checked, three
        /// numbered extensions in slots 1 to 3 with their labels shown, and slots 4 to 8 cleared,
        /// disabled and hidden. The channel combo box is rebuilt with exactly three entries and the
        /// first selected, matching the count of 3 in noOfChannelsUpDown. pbxRadioBtn is not set
        /// here.
        /// </summary>
        private void setDefaultChannelInfo()
        {
            //display both the PBX list and the Headset List
            headSetListradioBtn.Checked = true;
            noOfChannelsUpDown.Value = 3;
            TxtBoxExtension_1.Text = "6301";
            TxtBoxExtension_1.Enabled = true;
            TxtBoxExtension_1.Visible = true;
            LabelCh1.Visible = true;

            TxtBoxExtension_2.Text = "6302";
            TxtBoxExtension_2.Enabled = true;
            TxtBoxExtension_2.Visible = true;
            LabelCh2.Visible = true;

            TxtBoxExtension_3.Text = "6303";
            TxtBoxExtension_3.Enabled = true;
            TxtBoxExtension_3.Visible = true;
            LabelCh3.Visible = true;


            TxtBoxExtension_4.Text = "";
            TxtBoxExtension_4.Enabled = false;
            TxtBoxExtension_4.Visible = false;
            LabelCh4.Visible = false;


            TxtBoxExtension_5.Text = "";
            TxtBoxExtension_5.Enabled = false;
            TxtBoxExtension_5.Visible = false;
            LabelCh5.Visible = false;


            TxtBoxExtension_6.Text = "";
            TxtBoxExtension_6.Enabled = false;
            TxtBoxExtension_6.Visible = false;
            LabelCh6.Visible = false;


            TxtBoxExtension_7.Text = "";
            TxtBoxExtension_7.Enabled = false;
            TxtBoxExtension_7.Visible = false;
            LabelCh7.Visible = false;


            TxtBoxExtension_8.Text = "";
            TxtBoxExtension_8.Enabled = false;
            TxtBoxExtension_8.Visible = false;
            LabelCh8.Visible = false;



            // Clearing the items before adding keeps repeated calls from stacking duplicate
            // entries.
            curChanCmboBx.Items.Clear();

            curChanCmboBx.Items.Add("Channel 1");
            curChanCmboBx.Items.Add("Channel 2");
            curChanCmboBx.Items.Add("Channel 3");
            curChanCmboBx.SelectedIndex = 0;

        }
    }
}
