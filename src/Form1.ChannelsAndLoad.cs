/*
 * Collects channel names from eight text boxes, checks them against the configured channel count
 * and current channel, and sends them to the connected device with setExtList, setListSource and
 * setStartUpChannel. It also reads the device's product number over the serial link and uses it to
 * compare firmware revisions from application.ini, choose which base-station mode buttons are
 * allowed, classify the product, and pick a voice prompt file name. find_vid and
 * waitForProductStartup find the device's COM port through the registry and the live port list.
 * The rest is form startup and radio-button handlers that turn a selection into a numeric level
 * code held in form fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Threading;
using Microsoft.Win32;

namespace CustomerSW
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns true only when every channel up to iChTotal has a non-empty name and the current
        /// channel's name is also set. Each empty box is reported as ReportProgress(9, k + 1) for
        /// channel k, and a MessageBox explains the failure before false is returned.
        /// </summary>
        private bool ipDectValidate()
        {
            int count = 0;

            // Progress state 1 is sent before any check and again just before returning true;
            // channel k is always reported as state k + 1.
            this.worker.ReportProgress(9, 1);
            bool isOK1 = false;
            bool isOK2 = false;
            bool isOK3 = false;
            bool isOK4 = false;
            bool isOK5 = false;
            bool isOK6 = false;
            bool isOK7 = false;
            bool isOK8 = false;
            
            
            // Only an exactly empty string counts as unset, so a box holding only spaces passes.
            if(this.TxtBoxExtension_1.Text != "")
            {
            
                isOK1 = true;
            }
            else
            {
                isOK1 = false;
            }

            if (this.TxtBoxExtension_2.Text != "")
            {

                isOK2 = true;
            }
            else
            {
                isOK2 = false;
            }

            if (this.TxtBoxExtension_3.Text != "")
            {

                isOK3 = true;
            }
            else
            {
                isOK3 = false;
            }

            if (this.TxtBoxExtension_4.Text != "")
            {

                isOK4 = true;
            }
            else
            {
                isOK4 = false;
            }

            if (this.TxtBoxExtension_5.Text != "")
            {

                isOK5 = true;
            }
            else
            {
                isOK5 = false;
            }

            if (this.TxtBoxExtension_6.Text != "")
            {

                isOK6 = true;
            }
            else
            {
                isOK6 = false;
            }

            if (this.TxtBoxExtension_7.Text != "")
            {

                isOK7 = true;
            }
            else
            {
                isOK7 = false;
            }

            if (this.TxtBoxExtension_8.Text != "")
            {

                isOK8 = true;
            }
            else
            {
                isOK8 = false;
            }

            // The switch handles 2 to 8 channels. A count of 1 is checked after the
            // current-channel test, and a count of 0 or above 8 skips this switch entirely.
            count = this.iChTotal;
            switch (count)
            {
                // Each case breaks only when channel 1 and all other channels up to the count are
                // set. Otherwise every empty box is reported and false is returned. Example: with
                // a count of 3, box 1 filled, box 2 filled and box 3 empty, the else-if fails,
                // isOK2 is true, isOK3 is false, so ReportProgress(9, 4) runs and the method
                // returns false.
                case 8:
                    // When channel 1 is empty it is reported, and because the else-if is skipped,
                    // control falls into the remaining checks so the other empty boxes are
                    // reported in the same pass.
                    if(isOK1 == false)

                        this.worker.ReportProgress(9, 2);
                    else if (isOK2 && isOK3 && isOK4 && isOK5 && isOK6 && isOK7 && isOK8)
                        break;
                    

                    if (isOK2 == false)
                        this.worker.ReportProgress(9, 3);

                    if (isOK3 == false)
                        this.worker.ReportProgress(9, 4);

                    if (isOK4 == false)
                        this.worker.ReportProgress(9, 5);

                    if (isOK5 == false)
                        this.worker.ReportProgress(9, 6);

                    if (isOK6 == false)
                        this.worker.ReportProgress(9, 7);

                    if (isOK7 == false)
                        this.worker.ReportProgress(9, 8);

                    if (isOK8 == false)
                        this.worker.ReportProgress(9, 9);

                    // This is reached whenever the case did not break, that is, when at least one
                    // channel up to the count is empty.
                    MessageBox.Show("Not all Channel information has been set");
                    return false;
                    
                
                case 7:

                    if (isOK1 == false)
                        this.worker.ReportProgress(9, 2);
                    else if(isOK2 && isOK3 && isOK4 && isOK5 && isOK6 && isOK7 )
                        break;

                    if (isOK2 == false)
                        this.worker.ReportProgress(9, 3);

                    if (isOK3 == false)
                        this.worker.ReportProgress(9, 4);

                    if (isOK4 == false)
                        this.worker.ReportProgress(9, 5);

                    if (isOK5 == false)
                        this.worker.ReportProgress(9, 6);

                    if (isOK6 == false)
                        this.worker.ReportProgress(9, 7);

                    if (isOK7 == false)
                        this.worker.ReportProgress(9, 8);

                    MessageBox.Show("Not all Channel information has been set");
                    return false;

                case 6:

                    if (isOK1 == false)
                        this.worker.ReportProgress(9, 2);
                    else if (isOK2 && isOK3 && isOK4 && isOK5 && isOK6)
                        break;

                    if (isOK2 == false)
                        this.worker.ReportProgress(9, 3);

                    if (isOK3 == false)
                        this.worker.ReportProgress(9, 4);

                    if (isOK4 == false)
                        this.worker.ReportProgress(9, 5);

                    if (isOK5 == false)
                        this.worker.ReportProgress(9, 6);

                    if (isOK6 == false)
                        this.worker.ReportProgress(9, 7);

                    MessageBox.Show("Not all Channel information has been set"); 
                    return false;

                case 5:

                    if (isOK1 == false)
                        this.worker.ReportProgress(9, 2);
                    else if (isOK2 && isOK3 && isOK4 && isOK5)
                        break;

                    if (isOK2 == false)
                        this.worker.ReportProgress(9, 3);

                    if (isOK3 == false)
                        this.worker.ReportProgress(9, 4);

                    if (isOK4 == false)
                        this.worker.ReportProgress(9, 5);

                    if (isOK5 == false)
                        this.worker.ReportProgress(9, 6);

                    MessageBox.Show("Not all Channel information has been set"); 
                    return false;

                case 4:

                    if (isOK1 == false)
                        this.worker.ReportProgress(9, 2);
                    else if (isOK2 && isOK3 && isOK4)
                        break;

                    if (isOK2 == false)
                        this.worker.ReportProgress(9, 3);

                    if (isOK3 == false)
                        this.worker.ReportProgress(9, 4);

                    if (isOK4 == false)
                        this.worker.ReportProgress(9, 5);

                    MessageBox.Show("Not all Channel information has been set"); 
                    return false;

                case 3:

                    if (isOK1 == false)
                        this.worker.ReportProgress(9, 2);
                    else if (isOK2 && isOK3)
                        break;

                    if (isOK2 == false)
                        this.worker.ReportProgress(9, 3);

                    if (isOK3 == false)
                        this.worker.ReportProgress(9, 4);

                    MessageBox.Show("Not all Channel information has been set");
                    return false;

                case 2:
                    // With two channels the pattern reduces to boxes 1 and 2: both set breaks, and
                    // otherwise each empty one is reported.
                    if (isOK1 == false)
                        this.worker.ReportProgress(9, 2);
               
                    else if (isOK2)
                        break;

                    if (isOK2 == false)
                        this.worker.ReportProgress(9, 3);

                    MessageBox.Show("Not all Channel information has been set");
                    return false;
            
                
            }

            // A current channel above the configured total is rejected before its box is checked.
            // Example: iCurChan 5 with iChTotal 4 fails here.
            if (this.iCurChan > count)
            {
                MessageBox.Show("Current Channel Not Correct");
                return false;
            }

            // The current channel's own box is checked again. This mainly matters for a count of
            // 1, where the first switch did nothing. Values outside 1 to 8 match no case and pass.
            switch (this.iCurChan)
            {
                case 8:
                    if (isOK8 == false)
                    {
                        this.worker.ReportProgress(9, 9);
                        MessageBox.Show("Channel 8 information is not set");
                        return false;
                    }
                    else
                        break;

                case 7:
                    if (isOK7 == false)
                    {
                        this.worker.ReportProgress(9, 8);
                        MessageBox.Show("Channel 7 information is not set");
                        return false;
                    }
                    else
                        break;

                case 6:
                    if (isOK6 == false)
                    {
                        this.worker.ReportProgress(9, 7);
                        MessageBox.Show("Channel 6 information is not set");
                        return false;
                    }
                    else
                        break;

                case 5:
                    if (isOK5 == false)
                    {
                        this.worker.ReportProgress(9, 6);
                        MessageBox.Show("Channel 5 information is not set");
                        return false;
                    }
                    else
                        break;

                case 4:
                    if (isOK4 == false)
                    {
                        this.worker.ReportProgress(9, 5);
                        MessageBox.Show("Channel 4 information is not set");
                        return false;
                    }
                    else
                        break;

                case 3:
                    if (isOK3 == false)
                    {
                        this.worker.ReportProgress(9, 4);
                        MessageBox.Show("Channel 3 information is not set");
                        return false;
                    }
                    else
                        break;

                case 2:
                    if (isOK2 == false)
                    {
                        this.worker.ReportProgress(9, 3);
                        MessageBox.Show("Channel 2 information is not set");
                        return false;
                    }
                    else
                        break;
                    
                case 1:
                    if (isOK1 == false)
                    {
                        this.worker.ReportProgress(9, 2);
                        MessageBox.Show("Channel 1 information is not set");
                        return false;
                    }
                    else
                        break;
            }

            // A single-channel setup is only checked here, after the current-channel tests, so an
            // empty box 1 can also produce the "Channel 1 information is not set" message first.
            switch (count)
            {
                case 1:
                    if (isOK1 == false)
                    {
                        this.worker.ReportProgress(9, 2);
                        MessageBox.Show("Not all Channel information has been set");
                        return false;
                    }
                    else
                        break;       
                
            }

            // Sends state 1 again so the progress handler receives the same value it got at the
            // start once everything passed.
            this.worker.ReportProgress(9, 1);
            return true;
            
            
        }
        
        /// <summary>
        /// Validates first, then sends all eight channel names, the current channel's name, the
        /// list source and, when needed, the startup channel. Returns false without sending
        /// anything if validation fails.
        /// </summary>
        private bool setChannelInfo()
        {
            string name = null;

            if (ipDectValidate() == false)
            {
                return false;
            }

            // All eight names are sent whatever iChTotal is, so boxes beyond the configured count
            // are sent too, possibly as empty strings.
            byte index = 1;
            do
            {

                if (index == 1)
                {
                    name = this.TxtBoxExtension_1.Text;

                }
                else if (index == 2)
                {
                    name = this.TxtBoxExtension_2.Text;
                }
                else if (index == 3)
                {
                    name = this.TxtBoxExtension_3.Text;
                }
                else if (index == 4)
                {
                    name = this.TxtBoxExtension_4.Text;
                }
                else if (index == 5)
                {
                    name = this.TxtBoxExtension_5.Text;
                }
                else if (index == 6)
                {
                    name = this.TxtBoxExtension_6.Text;
                }
                else if (index == 7)
                {
                    name = this.TxtBoxExtension_7.Text;
                }
                else if (index == 8)
                {
                    name = this.TxtBoxExtension_8.Text;
                }

                // Each name goes to slot index (1 to 8). The byte counter stops the loop once it
                // reaches 9.
                setExtList(index, name);
                index++;
            } while (index < 9);

            // Picks the current channel's name. If iCurChan is outside 1 to 8, name keeps box 8's
            // text from the last loop pass.
            switch (this.iCurChan)
            {
                case 1:
                    name = this.TxtBoxExtension_1.Text;

                    break;
                case 2:
                    name = this.TxtBoxExtension_2.Text;
                    break;
                case 3:
                    name = this.TxtBoxExtension_3.Text;
                    break;
                case 4:
                    name = this.TxtBoxExtension_4.Text;
                    break;
                case 5:
                    name = this.TxtBoxExtension_5.Text;
                    break;
                case 6:
                    name = this.TxtBoxExtension_6.Text;
                    break;
                case 7:
                    name = this.TxtBoxExtension_7.Text;
                    break;
                case 8:
                    name = this.TxtBoxExtension_8.Text;
                    break;

            }

            // Slot 13 receives the current channel's name, separate from the eight per-channel
            // slots.
            setExtList(13, name);

            // The headset-list radio button selects source 1; any other selection sends 0.
            if (headSetListradioBtn.Checked)
                setListSource(1);
            else
                setListSource(0);

            // 251 is every bit except bit value 4, so this clears that flag when the startup
            // channel equals the total channel count, and sets it otherwise.
            if (this.iStartUpChan == this.iChTotal)
                this.startUpConfig &= 251;
            else
                this.startUpConfig |= 4;

            // setStartUpChannel is called only when the flag set just above is present.
            if ((this.startUpConfig & 0x04) > 0)
            {
                setStartUpChannel();

            }
            
            // Blocks for half a second after the last write before reporting success.
            Thread.Sleep(500);

            return true;
        }

        /// <summary>
        /// Returns the revision listed in application.ini for the connected product, or 0 when the
        /// device cannot be reached or is not listed. Along the way it recolors appRevLbl and
        /// writes a status text to four labels.
        /// </summary>
        private int getNewAppRev()
        {
            string compareStr, newAppLblStr;
            // The file is opened relative to the working directory, and it is closed again on the
            // early-return path.
            System.IO.StreamReader file = System.IO.File.OpenText("application.ini");
            int newRev;
            string newRevStr;
            
            // If the connection check fails, nothing is read and no label changes.
            if (handleComsError() == false)
            {
                file.Close();
                return 0;
            }
        
            // The product number is fetched and the port closed before the file is scanned, so the
            // scan needs no open link.
            String productNumStr = getHeadsetApNum();
            closeComs();
            compareStr = file.ReadLine();

            // Lines are read until one starts with the 11-character product number, or until the
            // file ends.
            while (compareStr != null)
            {
                // An empty line shows a warning and the scan continues with the next line.
                if (compareStr == "")
                    MessageBox.Show("Unknown Device\nCheck for software update");
                else if (compareStr.Substring(0, 11) == productNumStr)
                    break;
                
                compareStr = file.ReadLine();
            }
            file.Close();

            // A null compareStr means no line matched. All four labels then read "Update
            // Available" and 0 is returned without changing sNewAppRev.
            if (compareStr == null)
            {
                newAppLblStr = "Update Available";
                MessageBox.Show("Application Update Available");
                this.appRevLbl.BackColor = Color.FromArgb(255, 0, 0);
                menuFwStatLbl.Visible = true;
                adminFwStatLbl.Visible = true;
                progFwStatLbl.Visible = true;
                this.menuBSFwStatLbl.Visible = true;
                menuFwStatLbl.Text = newAppLblStr;
                adminFwStatLbl.Text = newAppLblStr;
                progFwStatLbl.Text = newAppLblStr;
                this.menuBSFwStatLbl.Text = newAppLblStr;
                return 0;
            }
            
            // Everything after the first "=" is parsed as a base-10 integer. Example:
            // "490-0072-00=12" gives revIndex 11, newRevStr "12" and newRev 12.
            int revIndex = compareStr.IndexOf("=");
            newRevStr = compareStr.Substring(revIndex+1);
            newRev = Convert.ToInt32(newRevStr,10);
            
            // The raw text is kept, not the parsed number, so any leading zeros in the file
            // survive.
            sNewAppRev = newRevStr;

            // sAppRev is parsed as base 10 too. With newRev 12 and sAppRev "10" this branch runs,
            // shows a firmware notice and colors the label red.
            if (newRev > Convert.ToInt32(sAppRev,10))
            {
                newAppLblStr = "Update Available";
                MessageBox.Show("Firmware Update Available\nUpdate device to insure all software functionality is supported");
                this.appRevLbl.BackColor = Color.FromArgb(255, 0, 0);
            }
            else if (newRev < Convert.ToInt32(sAppRev, 10))
            {
                // A device revision newer than the file's listing turns the label yellow and tells
                // the user to update this software.
                MessageBox.Show("Your device outdates your Evrira customer software." + "\n" + "New software may be available at www.device-vendor.example/software");
                newAppLblStr = "Update Software";
                this.appRevLbl.BackColor = Color.FromArgb(255, 255, 0);
            }
            else
            {
                // Equal revisions restore the neutral gray.
                newAppLblStr = "Firmware Current";
                this.appRevLbl.BackColor = Color.FromArgb(220, 220, 220);
            }

            // Unlike the not-found path, which returns early, the status text here comes from
            // whichever comparison branch ran.
            this.menuFwStatLbl.Visible = true;
            this.adminFwStatLbl.Visible = true;
            this.progFwStatLbl.Visible = true;
            this.menuBSFwStatLbl.Visible = true;
            this.menuFwStatLbl.Text = newAppLblStr;
            this.adminFwStatLbl.Text = newAppLblStr;
            this.progFwStatLbl.Text = newAppLblStr;
            this.menuBSFwStatLbl.Text = newAppLblStr;
            // The parsed revision is returned even when it is lower than the device's.
            return newRev;

        }

        /// <summary>
        /// Returns the sorted COM port names of USB devices whose registry key matches the fixed
        /// VID and PID strings and that currently appear in the system's port list. On any registry
        /// failure it returns whatever it collected so far, which may be an empty array.
        /// </summary>
        private string[] find_vid()
        {
            RegistryKey key = null;
            string name = null;
            RegistryKey serialPortAddress = null;
            int y, i, j;
            string[] keyNames = null, subKeyNames = null;
            RegistryKey serialVID_PID = null;
            RegistryKey localMachine = null;
            string comPort = null;
            string[] comPorts = { };
            string[] portsList;

            try
            {
                // The live port list is taken once up front, so devices registered in the past but
                // not attached now are left out.
                portsList = System.IO.Ports.SerialPort.GetPortNames();

                // Each subkey under this path is named after a USB device's vendor and product
                // IDs, and each of its children is one instance of that device.
                string ptNode = "SYSTEM\\CurrentControlSet\\Enum\\USB";
                key = Registry.LocalMachine;
                key = key.OpenSubKey(ptNode);
                keyNames = key.GetSubKeyNames();
                for (i = 0; i < keyNames.Length; i++)
                {

                    name = keyNames[i];
                    // Both substrings must appear in the key name; a key matching only one is
                    // skipped.
                    if (name.Contains("VID_04D8") && name.Contains("PID_000A"))
                    {

                        // Every instance under the matching key is examined, since the same device
                        // type may have been seen on several ports.
                        serialVID_PID = key.OpenSubKey(name); // VID and PID path
                        subKeyNames = serialVID_PID.GetSubKeyNames();
                        for (j = 0; j < subKeyNames.Length; j++)
                        {
                            name = subKeyNames[j];
                            try
                            {
                                localMachine = Registry.LocalMachine;
                                // An instance without a Device Parameters key or PortName value
                                // throws inside the inner try and is skipped; the outer loop goes
                                // on.
                                serialPortAddress = serialVID_PID.OpenSubKey(name + "\\Device Parameters");
                                comPort = Convert.ToString(serialPortAddress.GetValue("PortName")); // retrieve COM-Port path
                                // The registry port name is kept only if it exactly matches a live
                                // port name.
                                for (y = 0; y < portsList.Length; y++)
                                {
                                    if (portsList[y].ToString() == comPort.ToString())
                                    {
                                        // The array grows by one element per match, starting from
                                        // length 0.
                                        Array.Resize(ref comPorts, comPorts.Length + 1);
                                        comPorts[comPorts.Length - 1] = comPort;
                                        break;
                                    }
                                }
                                serialPortAddress.Close();
                            }
                            catch (Exception)
                            {
                                // The failed instance's key is closed if it was opened before the
                                // error.
                                if (serialPortAddress != null)
                                    serialPortAddress.Close();
                            }

                        }

                        serialVID_PID.Close();
                    }
                }

                key.Close();
            }
            catch (Exception)
            {
            }

            // Strings are sorted by the default string comparison, not numerically. Example:
            // "COM10" sorts before "COM2".
            Array.Sort(comPorts);

            return comPorts;
        }

        /// <summary>
        /// Appends a line to the admin list box, moves the selection onto it and pumps messages so
        /// the line shows during a long blocking operation.
        /// </summary>
        private void addAdminDialog(string s)
        {
            this.adminLstBx.Items.Add(s);
            // Moving the selection one step forward lands on the new item only while the selection
            // already sits on the last one. After clearAdminDialog sets -1, the first added line
            // becomes index 0.
            this.adminLstBx.SelectedIndex = this.adminLstBx.SelectedIndex + 1;
            // Processes pending window messages so the list repaints before the caller continues.
            Application.DoEvents();

        }
        
        /// <summary>
        /// The selection is reset to -1 so the next addAdminDialog call selects index 0.
        /// </summary>
        private void clearAdminDialog()
        {
            this.adminLstBx.Items.Clear();
            this.adminLstBx.SelectedIndex = -1;
        }

        private void printBT_Label()
        {
            string name = this.snTxtBx.Text;
        }

        

        /// <summary>
        /// Reads the product number and sets which base-station mode radio buttons are enabled and
        /// checked. On a connection failure the buttons are left untouched.
        /// </summary>
        private void getBSUiDef()
        {
            String productNumStr;

            if (handleComsError() == false)
            {
                return;
            }

            productNumStr = getHeadsetApNum();

            // The port is closed right after the read; the rest only changes controls.
            closeComs();

            // All three modes start enabled, and only the first product group below disables two
            // of them. Unknown product numbers leave every mode enabled and the checked button
            // unchanged.
            this.comHubRBtn.Enabled = true;
            this.intercomRBtn.Enabled = true;
            this.legIntercomRBtn.Enabled = true;

            // These products are forced to the hub mode, and the two intercom modes are disabled.
            if (productNumStr == "490-0072-00" || productNumStr == "490-4066-00" || productNumStr == "490-4050-00"
                || productNumStr == "490-4096-00" || productNumStr == "490-4120-00" || productNumStr == "490-4095-00" || productNumStr == "490-4128-00")
            {
                this.comHubRBtn.Checked = true;
                this.intercomRBtn.Enabled = false;
                this.legIntercomRBtn.Enabled = false;
            }

            else if (productNumStr == "490-0200-00" || productNumStr == "490-0534-00" || productNumStr == "490-4024-00"
                || productNumStr == "490-4064-00" || productNumStr == "490-4063-00" || productNumStr == "490-4065-00"
                || productNumStr == "490-4097-00" || productNumStr == "490-4098-00")
            {
                // These products default to the hub mode but keep the other two modes selectable.
                this.comHubRBtn.Checked = true;
            }
            else if (productNumStr == "490-0061-00" || productNumStr == "490-4094-00")
            {
                // These products default to the intercom mode.
                this.intercomRBtn.Checked = true;
            }
        }

        /// <summary>
        /// Maps the connected device's product number to a productStyle value returned as an int,
        /// or returns 0 if the connection check fails.
        /// </summary>
        private int getProductType()
        {
            if (handleComsError() == false)
            {
                return 0;
            }

            // closeComs is not called in this method, so the connection stays in whatever state
            // handleComsError left it.
            String productNumStr = getHeadsetApNum();

            if (productNumStr == "490-0072-00" || productNumStr == "490-4066-00" || productNumStr == "490-4050-00" || productNumStr == "490-0534-00"
                || productNumStr == "490-0200-00" || productNumStr == "490-4063-00" || productNumStr == "490-4065-00" || productNumStr == "490-4024-00"
                || productNumStr == "490-4064-00" || productNumStr == "490-0061-00" )
            {
                return (int)productStyle.DECT_BS;
            }
            else if (productNumStr == "490-4096-00" || productNumStr == "490-4120-00" || productNumStr == "490-4095-00" || productNumStr == "490-4128-00"
                || productNumStr == "490-4129-00" || productNumStr == "490-4097-00" || productNumStr == "490-4098-00" || productNumStr == "490-4094-00")
            {
                return (int)productStyle.ANALOG_BS;
            } else if (productNumStr == "490-4100-00" || productNumStr == "490-4103-00" || productNumStr == "490-4104-00" || productNumStr == "490-4105-00"
                || productNumStr == "490-4106-00" || productNumStr == "490-4113-00" || productNumStr == "490-4107-00" || productNumStr == "490-4108-00"
                || productNumStr == "490-4109-00" || productNumStr == "490-4114-00" || productNumStr == "490-4111-00" || productNumStr == "490-4112-00"
                || productNumStr == "490-4115-00" || productNumStr == "490-4116-00" || productNumStr == "490-4126-00" || productNumStr == "490-4127-00"
                || productNumStr == "490-4130-00" || productNumStr == "490-4131-00" || productNumStr == "490-4123-00" || productNumStr == "490-4124-00" || productNumStr == "490-4125-00")
            {
                return (int)productStyle.ANALOG_HS;
            }
            // Any product number not in the three lists, including an empty one, gives UNDEF.
            return (int)productStyle.UNDEF;
        }

        /// <summary>
        /// Polls every half second until _serialPort's port name appears in the system port list.
        /// There is no timeout, so it returns only once the port is present, and then always
        /// returns true.
        /// </summary>
        private bool waitForProductStartup()
        {
            while (true)
            {
                // The wait comes before the first check, so even a port that is already present
                // costs at least 500 ms.
                System.Threading.Thread.Sleep(500);

                // Get all ports we can find
                string[] ports = System.IO.Ports.SerialPort.GetPortNames();
                bool found = false;

                for (int i = 0; i < ports.Length; i++)
                {
                    // The names must match exactly, including case.
                    if (ports[i] == _serialPort.PortName)
                    {
                        found = true;
                        break;
                    }
                }

                if (found)
                    break;
            }
            return true;
        }

        /// <summary>
        /// Shows adminBtn only when the given string equals "7340", then makes a fixed set of
        /// labels and line shapes visible whatever the string is.
        /// </summary>
        private void setAdminControls(String s)
        {
            if (s == "7340")
                this.adminBtn.Visible = true;
            else
                this.adminBtn.Visible = false;

            // These controls are made visible on every call, so hiding adminBtn does not hide
            // them.
            this.label22.Visible = true;
            this.label47.Visible = true;
            this.label50.Visible = true;
            this.label56.Visible = true;
            this.prgDevicePN.Visible = true;
            this.label88.Visible = true;
            this.derivedDevicePN.Visible = true;
            this.appPNLbl.Visible = true;
            this.lineShape11.Visible = true;
            this.lineShape45.Visible = true;
            this.lineShape12.Visible = true;
            this.appDateLbl.Visible = true;
            this.lineShape83.Visible = true;
        }

        /// <summary>
        /// Chooses a voice prompt base name from the product style and presets the file dialog's
        /// folder, filter and file name. The dialog is not shown here, and the method always
        /// returns true.
        /// </summary>
        private bool openVoicePromptFile(int iProduct)
        {
            string voiceFile;
            // UNDEF, ANALOG_BS and ANALOG_HS each map to their own field, and any other value,
            // including DECT_BS, uses vpPNOther.
            if (iProduct == (int)productStyle.UNDEF)
            {
                voiceFile = vpPNAB1;
            }
            else if (iProduct == (int)productStyle.ANALOG_BS)
            {
                voiceFile = vpPNAB2;
            }
            else if (iProduct == (int)productStyle.ANALOG_HS)
            {
                voiceFile = vpPNH6;
            }
            else
            {
                voiceFile = vpPNOther;
            }
          
            // Builds a path relative to the working directory: for a base name B, name becomes
            // "Firmware\B.mem".
            String name = "Firmware" + "\\" + voiceFile;

            name += ".mem";
        
            this.VoicPromptFileDialog.InitialDirectory = "Firmware";
            this.VoicPromptFileDialog.Filter = "voice prompt files (*.mem)|*.mem|All files (*.*)|*.*";
            this.VoicPromptFileDialog.FilterIndex = 1;
            this.VoicPromptFileDialog.FileName = voiceFile + ".mem";
            // This overwrites the assignment above it, so the dialog's final FileName includes the
            // Firmware folder prefix.
            this.VoicPromptFileDialog.FileName = name;
                
            return true;
        }
        /// <summary>
        /// Sets tooltips, fixes the window size, stacks the four content panels at one location
        /// with only the programming panel visible, and seeds the first three writeBytes entries.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.ToolTip toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 3000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 500;
            toolTip1.ShowAlways = true;

            // Set up the ToolTip text for the Button and Checkbox.
            toolTip1.SetToolTip(this.customizeMenuBtn, "Show menu tools.");
            toolTip1.SetToolTip(this.progMenuBtn, "Show programming tools.");
            toolTip1.SetToolTip(this.findDeviceBtn, "Connect to a Evrira device.");
            toolTip1.SetToolTip(this.listenThruCkBx, "See device manual for settings details.");
            toolTip1.SetToolTip(this.listenThruQLCkBx, "See device manual for settings details.");
            toolTip1.SetToolTip(this.ltOffRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.ltOneRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.ltTwoRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.ltThreeRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.ltFourRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.ltMaxRBtn, "See device manual for settings details.");

            toolTip1.SetToolTip(this.micCkBx, "See device manual for settings details.");
            toolTip1.SetToolTip(this.micOnRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.micAuto1RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.micAuto2RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.micAuto3RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.mic80RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.mic90RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.mic100RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.mic110RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.micFC4RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.micFC5RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.micFC6RBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.micOffRBtn, "See device manual for settings details.");

            toolTip1.SetToolTip(this.radioCkBx, "See device manual for settings details.");
            toolTip1.SetToolTip(this.radioPTTRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.radioVoxRBtn, "See device manual for settings details.");

            toolTip1.SetToolTip(this.intTogRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.intPTTRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.intVoxRBtn, "See device manual for settings details.");

            toolTip1.SetToolTip(this.dosCkBx, "See device manual for settings details.");
            toolTip1.SetToolTip(this.dosOnRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.dosOffRBtn, "See device manual for settings details.");

            toolTip1.SetToolTip(this.dectOutAuxOnRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.dectOutAuxOffRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.dectWideRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.dectNarrowRBtn, "See device manual for settings details.");

            toolTip1.SetToolTip(this.rssiQLCkBx, "See device manual for settings details.");
            toolTip1.SetToolTip(this.ChannelEnableCkBx, "See device manual for settings details.");

            toolTip1.SetToolTip(this.legIntercomRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.intercomRBtn, "See device manual for settings details.");
            toolTip1.SetToolTip(this.comHubRBtn, "See device manual for settings details.");

            toolTip1.SetToolTip(this.bsChanComboBx, "See device manual for settings details.");


            toolTip1.SetToolTip(this.writeMenuBtn, "Write settings to device.");
            toolTip1.SetToolTip(this.readMenuBtn, "Read device settings.");
            toolTip1.SetToolTip(this.menuDefBtn, "Configure for default settings.");

            toolTip1.SetToolTip(this.vpBrowseBtn, "Browse for voice prompt file.");
            toolTip1.SetToolTip(this.vpUpdateBtn, "Program voice prompts.");
            toolTip1.SetToolTip(this.fwBrowseBtn, "Browse for firmware file.");
            toolTip1.SetToolTip(this.fwUpdateBtn, "Program firmware");
            toolTip1.SetToolTip(this.updateSNBtn, "Update device serial number.");
            toolTip1.SetToolTip(this.readCalsBtn, "Read calibration values.");
            toolTip1.SetToolTip(this.readEEPROMBtn, "Dump EEPROM contents to file.");
            toolTip1.SetToolTip(this.resDefBtn, "Restore product to factor default state.");
            toolTip1.SetToolTip(this.writeProgBtn, "Update Product");

            toolTip1.SetToolTip(this.bStationModePnl, "See device manual for settings details.");

            // The maximum size limits how far the user can enlarge the window beyond this starting
            // client size.
            this.ClientSize = new System.Drawing.Size(1130, 750);
            this.MaximumSize = new System.Drawing.Size(1130, 780);

            // Exactly one panel is visible at startup. The others are moved to the same point so
            // switching panels only needs a Visible change.
            this.customizePanel.Visible = false;
            this.programPanel.Visible = true;
            this.bsMenuPnl.Visible = false;
            this.adminPnl.Visible = false;

            this.customizePanel.Location = new Point(161, 22);
            this.programPanel.Location = new Point(161, 22);
            this.bsMenuPnl.Location = new Point(161, 22);
            this.adminPnl.Location = new Point(161, 22);

            // Only the first three elements are set here, and every one gets 0xff.
            this.writeBytes[0] = 0xff;
            this.writeBytes[1] = 0xff;
            this.writeBytes[2] = 0xff;

            // The admin menu item stays hidden until something else shows it.
            this.adminToolStripMenuItem.Visible = false;
          

        }

        private void lastSettingRBtn_CheckedChanged(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// The six listen-through handlers act only when their button becomes checked, because
        /// CheckedChanged also fires on unchecking. Each writes its level code to startUpLT when
        /// LtStartUpChkBx is checked and to ucLtLvl otherwise, so only one of the two changes per
        /// selection. Codes in button order: 156, 246, 251, 0, 5, 10.
        /// </summary>
        private void ltOffRBtn_CheckedChanged(object sender, EventArgs e)
        {
            if(ltOffRBtn.Checked)
            {
                if(this.LtStartUpChkBx.Checked)
                {
                    this.startUpLT = 156;
                }
                else
                {
                    this.ucLtLvl = 156;
                }
                    
            }
        }

        private void ltOneRBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (ltOneRBtn.Checked)
            {
                if (this.LtStartUpChkBx.Checked)
                {
                    this.startUpLT = 246;
                }
                else
                {
                    this.ucLtLvl = 246;
                }
            }
        }

        private void ltTwoRBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (ltTwoRBtn.Checked)
            {
                if (this.LtStartUpChkBx.Checked)
                {
                    this.startUpLT = 251;
                }
                else
                {
                    this.ucLtLvl = 251;
                }
            }
        }

        private void ltThreeRBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (ltThreeRBtn.Checked)
            {
                if (this.LtStartUpChkBx.Checked)
                {
                    this.startUpLT = 0;
                }
                else
                {
                    this.ucLtLvl = 0;
                }
            }
        }

        private void ltFourRBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (ltFourRBtn.Checked)
            {
                if (this.LtStartUpChkBx.Checked)
                {
                    this.startUpLT = 5;
                }
                else
                {
                    this.ucLtLvl = 5;
                }
            }
        }

        private void ltMaxRBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (ltMaxRBtn.Checked)
            {
                if (this.LtStartUpChkBx.Checked)
                {
                    this.startUpLT = 10;
                }
                else
                {
                    this.ucLtLvl = 10;
                }
            }
        }

        /// <summary>
        /// Mic handlers write a code to ucMicLvl that depends on two feature checks. For Off: both
        /// features give 13, VOX95 alone gives 12, neither gives 11.
        /// </summary>
        private void micOffRBtn_CheckedChanged(object sender, EventArgs e)
        {
            if(this.micOffRBtn.Checked)
            {
                if (this.hasVOX95())
                {
                    if(this.hasAUTOVOXENHANCED())
                    {
                        this.ucMicLvl = 13;
                    }
                    else
                    {
                        this.ucMicLvl = 12;
                    }
                }
                else
                {
                    this.ucMicLvl = 11;
                }
                
            }
        }

        /// <summary>
        /// On, Auto1, Auto2 and Auto3 write 0, 1, 2 and 3 in every feature branch, so only the
        /// fixed-level and Off buttons shift with the features.
        /// </summary>
        private void micOnRBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.micOnRBtn.Checked)
            {
                if (this.hasVOX95())
                {
                    if (this.hasAUTOVOXENHANCED())
                    {
                        this.ucMicLvl = 0;
                    }
                    else
                    {
                        this.ucMicLvl = 0;
                    }
                }
                else
                {
                    this.ucMicLvl = 0;
                }
              
            }
        }

        private void micAuto1RBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.micAuto1RBtn.Checked)
            {
                if (this.hasVOX95())
                {
                    if (this.hasAUTOVOXENHANCED())
                    {
                        this.ucMicLvl = 1;
                    }
                    else
                    {
                        this.ucMicLvl = 1;
                    }
                }
                else
                {
                    this.ucMicLvl = 1;
                }


            }
        }

        private void micAuto2RBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.micAuto2RBtn.Checked)
            {
                if (this.hasVOX95())
                {
                    if (this.hasAUTOVOXENHANCED())
                    {
                        this.ucMicLvl = 2;
                    }
                    else
                    {
                        this.ucMicLvl = 2;
                    }
                }
                else
                {
                    this.ucMicLvl = 2;
                }
               
            }
        }

        private void micAuto3RBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.micAuto3RBtn.Checked)
            {
                if (this.hasVOX95())
                {
                    if (this.hasAUTOVOXENHANCED())
                    {
                        this.ucMicLvl = 3;
                    }
                    else
                    {
                        this.ucMicLvl = 3;
                    }
                }
                else
                {
                    this.ucMicLvl = 3;
                }
                
            }
        }

        /// <summary>
        /// Writes 4 with no feature check. This is the same code mic80RBtn writes when enhanced
        /// auto VOX is absent.
        /// </summary>
        private void micAutoNRBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.micAutoNRBtn.Checked)
            {
                this.ucMicLvl = 4;
                
            }
        }

        /// <summary>
        /// Enhanced auto VOX moves each fixed level up one. 80 gives 5 with both features and 4
        /// otherwise, and 90 likewise gives 6 or 5.
        /// </summary>
        private void mic80RBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mic80RBtn.Checked)
            {

                if (this.hasVOX95())
                {
                    if (this.hasAUTOVOXENHANCED())
                    {
                        this.ucMicLvl = 5;
                    }
                    else
                    {
                        this.ucMicLvl = 4;
                    }
                }
                else
                {
                    this.ucMicLvl = 4;
                }
           
            }
        }

        private void mic90RBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mic90RBtn.Checked)
            {
                if (this.hasVOX95())
                {
                    if (this.hasAUTOVOXENHANCED())
                    {
                        this.ucMicLvl = 6;
                    }
                    else
                    {
                        this.ucMicLvl = 5;
                    }
                }
                else
                {
                    this.ucMicLvl = 5;
                }
          
            }
        }

        /// <summary>
        /// Only the VOX95 branch assigns a code: 7 with enhanced auto VOX, 6 without. Without
        /// VOX95, ucMicLvl keeps its previous value.
        /// </summary>
        private void mic95RBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mic95RBtn.Checked)
            {
                if (this.hasVOX95())
                {
                    if (this.hasAUTOVOXENHANCED())
                    {
                        this.ucMicLvl = 7;
                    }
                    else
                    {
                        this.ucMicLvl = 6;
                    }
                }
                   
            }
        }
    }
}
