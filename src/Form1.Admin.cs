/*
 * Admin-panel actions for a device reached over the comms link that handleComsError opens and
 * closeComs closes: most handlers open it, act, write to the admin log through addAdminDialog and
 * close it again. Firmware and voice-prompt programming calls enterBootloader, then sendImage.
 * sendImage checks the device's query reply before and after streaming a HEX file. The EEPROM
 * actions share six unmanaged buffers kept through getMemoryRegion and setMemoryRegion. Read
 * EEPROM fills them and Save EEPROM writes back only regions that have already been read.
 * Subscriptions go through the four subscription labels in the same way, read first and written
 * back from the labels.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CustomerSW
{
    public partial class Form1 : Form
    {
        private const string swPN = "490-4900-";
        private const string rev = "01";
        private const string swRevDate = "12/14/2026";
        private const string buildDate = "2026-12-14";

        private const string bootloaderPNAB2 = "490-4102-00";
        private const string bootloaderPNBS = "490-4093-00";
        private const string vpPNAB1 = "490-4015-00";
        private const string vpPNAB2 = "490-4089-00";
        private const string vpPNH6 = "490-4101-00";
        private const string vpPNOther = "490-4022-00";

        /// <summary>
        /// Bytes per EEPROM region, used for the unmanaged buffers and the arrays written back.
        /// readParam must return at least this many bytes per region, or the copy loop throws
        /// IndexOutOfRangeException partway through.
        /// </summary>
        private const int eepromRegionSize = 128;

        private string sAdminFwLoc, sAdminVpLoc;

        /// <summary>
        /// Sends only the switch command, with no payload. Whether the device really entered its
        /// bootloader is checked later by sendImage's query.
        /// </summary>
        private void enterBootloader()
        {
            deviceRequest(CMD_BOOTLOADER, 0, null);
        }

        /// <summary>
        /// Sends the image named in vpLocTxtBx (voicePrompts) or fwLocTxtBx to the device waiting
        /// in its bootloader, to the bootloader itself when Bootloader Upgrade is checked.
        /// </summary>
        private bool findHIDDevice(bool voicePrompts)
        {
            // Voice prompts take precedence over the checkbox. For example, a firmware send with
            // Bootloader Upgrade checked gives target 2 and an unchecked one gives 0, while any
            // voice-prompt send gives 1.
            byte target = (byte)(voicePrompts ? 1 : bootloaderUpdateCheckBox.Checked ? 2 : 0);
            return sendImage(voicePrompts ? vpLocTxtBx.Text : fwLocTxtBx.Text, target, null);
        }

        /// <summary>
        /// Sends an Intel HEX image record by record to the device in bootloader mode. The device
        /// goes back to its application once it has accepted the end record, so only then is the
        /// image taken as programmed. A missing file throws FileNotFoundException.
        /// </summary>
        private bool sendImage(string path, byte target, BackgroundWorker progress)
        {
            // The file is read before the try, so a missing file reaches the caller as
            // FileNotFoundException and isn't folded into false by the IOException catch below.
            // programDevice relies on this to log "file not found".
            string[] records = File.ReadAllLines(path);
            try
            {
                // Nothing is sent unless the device's reply to the query starts with "Bootloader".
                if (!deviceCommandText(CMD_BOOT_QUERY).StartsWith("Bootloader"))
                {
                    return false;
                }
                for (int i = 0; i < records.Length; i++)
                {
                    // Each line is trimmed and sent as ASCII, with the target byte as the second
                    // argument. A blank line is still sent, with an empty payload.
                    deviceRequest(CMD_BOOT_RECORD, target, Encoding.ASCII.GetBytes(records[i].Trim()));
                    // Integer percentage after each record. For 3 records this reports 33, 66 and
                    // 100. It is skipped when progress is null, as on the Voice Prompts button
                    // path.
                    progress?.ReportProgress(3, ((i + 1) * 100 / records.Length).ToString());
                }
                // Success is judged only by the device now answering as "Application". All records
                // having been sent is not enough.
                return deviceCommandText(CMD_BOOT_QUERY).StartsWith("Application");
            }
            catch (IOException)
            {
                // An IOException during the device exchange is treated like a refused image.
                // vpUpdateBtn_Click then retries.
                return false;
            }
        }

        /// <summary>
        /// Update Firmware: programs Firmware\&lt;application P/N&gt;.hex and then the voice prompts
        /// that openVoicePromptFile picks, and has the device read again (code 8).
        /// </summary>
        private void programDevice()
        {
            worker.ReportProgress(1);
            // Resets the percentage to zero before the first image starts.
            worker.ReportProgress(3, "0");
            // Must run before the next line, which reads the file name this call leaves in
            // VoicPromptFileDialog.
            openVoicePromptFile(giProductType);
            string[] images = { "Firmware\\" + sAppPN + ".hex", VoicPromptFileDialog.FileName };
            // The array index doubles as the bootloader target, 0 for firmware and 1 for voice
            // prompts, so reordering the array would send each image to the wrong target. Target 2
            // is never used here.
            for (byte target = 0; target < images.Length; target++)
            {
                worker.ReportProgress(2, "Programming " + images[target] + "...");
                // Entered again for every image, because a successful sendImage leaves the device
                // back in its application.
                enterBootloader();
                string outcome;
                try
                {
                    // A failed firmware image does not stop the voice-prompt image from being
                    // attempted.
                    outcome = sendImage(images[target], target, worker) ? "done" : "failed: the device refused the image";
                }
                catch (FileNotFoundException)
                {
                    outcome = "failed: file not found";
                }
                worker.ReportProgress(2, images[target] + " " + outcome + ".");
            }
            deviceRequest(CMD_RESTART, 0, null);
            worker.ReportProgress(8);
        }

        private void vpUpdateBtn_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected; whitespace still goes on to sendImage.
            if (vpLocTxtBx.Text == "")
            {
                MessageBox.Show("Please browse for a file before attempting to program.");
                return;
            }
            addAdminDialog("Beginning to update Voice Prompts...");
            enterBootloader();
            // Up to five attempts, all after a single enterBootloader. Five failures log five
            // retry lines, then "Failed.".
            for (int attempts = 0; attempts < 5; attempts++)
            {
                if (findHIDDevice(true))
                {
                    addAdminDialog("Sucess.");
                    addAdminDialog("Complete.");
                    return;
                }
                addAdminDialog("Program attempt failed, retrying.");
            }
            addAdminDialog("Failed.");
            addAdminDialog("Complete.");
        }

        /// <summary>
        /// Runs one device command that answers with a line of text and shows it in the admin log.
        /// </summary>
        private void adminCommand(string title, byte cmd)
        {
            // When handleComsError returns false, nothing is logged and closeComs is not called;
            // the other admin handlers follow the same pattern.
            if (!handleComsError())
            {
                return;
            }
            addAdminDialog(title + "...");
            addAdminDialog(deviceCommandText(cmd));
            addAdminDialog("Complete.");
            closeComs();
        }

        private void queryBootloaderButton_Click(object sender, EventArgs e)
        {
            // This is the same query sendImage uses to tell bootloader from application.
            adminCommand("Querying Bootloader", CMD_BOOT_QUERY);
        }

        private void ProdTestRdBootBtn_Click(object sender, EventArgs e)
        {
            adminCommand("Reading Boot Record", CMD_BOOT_RECORD_READ);
        }

        private void configPP_btn_Click(object sender, EventArgs e)
        {
            adminCommand("Configuring PP", CMD_CONFIG_PP);
        }

        private void resetCVM_btn_Click(object sender, EventArgs e)
        {
            adminCommand("Resetting CVM", CMD_RESET_CVM);
        }

        private void DfaultNVS_btn_Click(object sender, EventArgs e)
        {
            adminCommand("Defaulting NVS", CMD_DEFAULT_NVS);
        }

        private void queryDSPButton_Click(object sender, EventArgs e)
        {
            adminCommand("Querying DSP", CMD_QUERY_DSP);
        }

        /// <summary>
        /// Reads EEPROM regions 0-5 into pData0-pData5 and dumps them, one line of hex per region,
        /// to EEPROM_&lt;serial number&gt;.txt in the working folder.
        /// </summary>
        private unsafe void readEEPROMBtn_Click(object sender, EventArgs e)
        {
            if (!handleComsError())
            {
                return;
            }
            addAdminDialog("Reading EEPROM...");
            StringBuilder dump = new StringBuilder();
            for (byte region = 0; region < 6; region++)
            {
                // Regions are six consecutive parameters starting at deviceParam.EEPROM, so region
                // 3 reads EEPROM + 3.
                byte[] data = readParam(deviceParam.EEPROM + region);
                byte* buffer = getMemoryRegion(region);
                // A buffer is allocated only the first time a region is read. Later reads
                // overwrite the same memory, which Save EEPROM then reads back.
                if (buffer == null)
                {
                    buffer = (byte*)Module1.malloc(eepromRegionSize);
                    setMemoryRegion(region, buffer);
                }
                // Only the first 128 bytes reach the buffer. Any longer reply still appears in
                // full in the dump line below.
                for (int i = 0; i < eepromRegionSize; i++)
                {
                    buffer[i] = data[i];
                }
                // Hex without separators, so bytes 0x0A and 0xFF become "0AFF".
                dump.AppendLine("Region " + region + ": " + BitConverter.ToString(data).Replace("-", ""));
            }
            // The relative name lands in the current working folder. A later read of the same
            // serial number overwrites the file.
            string file = "EEPROM_" + userSerialNumber + ".txt";
            File.WriteAllText(file, dump.ToString());
            addAdminDialog("EEPROM saved to " + Path.GetFullPath(file));
            closeComs();
        }

        /// <summary>
        /// Writes the regions that Read EEPROM holds back to the device.
        /// </summary>
        private unsafe void savEpromBtn_Click(object sender, EventArgs e)
        {
            if (!handleComsError())
            {
                return;
            }
            addAdminDialog("Writing EEPROM...");
            for (byte region = 0; region < 6; region++)
            {
                byte* buffer = getMemoryRegion(region);
                // Regions never read are skipped with a log line, while the others are still
                // written, so a partial read gives a partial write.
                if (buffer == null)
                {
                    addAdminDialog("Region " + region + " has not been read.");
                    continue;
                }
                // Copies the unmanaged buffer into a managed array for writeParam.
                byte[] data = new byte[eepromRegionSize];
                for (int i = 0; i < eepromRegionSize; i++)
                {
                    data[i] = buffer[i];
                }
                writeParam(deviceParam.EEPROM + region, data);
                addAdminDialog("Region " + region + " written.");
            }
            addAdminDialog("Complete.");
            closeComs();
        }

        private void RdDiagBits_btn_Click(object sender, EventArgs e)
        {
            if (!handleComsError())
            {
                return;
            }
            gucDiagBits = readLevel(deviceParam.DIAG_BITS);
            // Two uppercase hex digits, so 10 shows as "0A". The log line below reuses this text.
            deBugValuetxtBx.Text = gucDiagBits.ToString("X2");
            addAdminDialog("Diag Bits: 0x" + deBugValuetxtBx.Text);
            closeComs();
        }

        private void wrDebugBits_btn_Click(object sender, EventArgs e)
        {
            if (!handleComsError())
            {
                return;
            }
            gucDiagBits = (byte)StringToHex(deBugValuetxtBx.Text);
            writeParam(deviceParam.DIAG_BITS, gucDiagBits);
            // Logs the value after the byte cast, which is the value handed to writeParam.
            addAdminDialog("Diag Bits written: 0x" + gucDiagBits.ToString("X2"));
            closeComs();
        }

        /// <summary>
        /// Reads the device's identity again and saves it to DeviceInfo_&lt;serial number&gt;.txt.
        /// </summary>
        private void SaveDeviceInfoBtn_Click(object sender, EventArgs e)
        {
            if (!handleComsError())
            {
                return;
            }
            // Refreshes the identity fields first, so the file reflects the device now rather than
            // the last read.
            getDeviceInfo();
            string file = "DeviceInfo_" + userSerialNumber + ".txt";
            File.WriteAllLines(file, new[]
            {
                "Model: " + sModel, "Serial Number: " + userSerialNumber, "Handset ID: " + sSerialNumber,
                "IPEI: " + sIPEI, "P/N: " + getRawPN(), "Application P/N: " + sAppPN, "Application: " + sAppRev,
                "Bootloader: " + sBlRev, "Voice Prompts: " + sVPRev, "Bluetooth: " + sBtRev,
                "DECT FW: " + sDectFWRev, "DECT Config: " + sDectCfgRev, "Product Config: " + sProdCfgRev,
            });
            addAdminDialog("Device info saved to " + Path.GetFullPath(file));
            closeComs();
        }

        private void WrDeviceInfoBtn_Click(object sender, EventArgs e)
        {
            if (!handleComsError())
            {
                return;
            }
            addAdminDialog("Writing Device Info...");
            writeText(deviceParam.IPEI, IPEI_txtBx.Text);
            // Re-reads the device so that updateUI shows what it actually holds after the IPEI
            // write.
            getDeviceInfo();
            // Nothing to keep: the device's P/N, as Set P/N may have left it, stays as it is.
            gsInitRawPN = "";
            updateUI();
            addAdminDialog("Complete.");
        }

        private Label[] subscriptionLabels()
        {
            // Array order maps index i to subscription i + 1. Read and write both depend on that
            // order.
            return new[] { subscripLbl_1, subscripLbl_2, subscripLbl_3, subscripLbl_4 };
        }

        private void rdSubscriptionsBtn_Click(object sender, EventArgs e)
        {
            if (!handleComsError())
            {
                return;
            }
            Label[] labels = subscriptionLabels();
            for (int i = 0; i < labels.Length; i++)
            {
                // Subscriptions are numbered 1 to 4 above deviceParam.SUBSCRIPTION, so label index
                // 0 reads SUBSCRIPTION + 1.
                labels[i].Text = readText(deviceParam.SUBSCRIPTION + (byte)(i + 1));
                addAdminDialog("Subscription " + (i + 1) + ": " + labels[i].Text);
            }
            // The panel is shown only after all four reads have completed.
            subscriptPnl.Visible = true;
            closeComs();
        }

        /// <summary>
        /// Writes the subscriptions shown in the four labels back to the device, for instance after
        /// DefaultNVS has cleared them.
        /// </summary>
        private void wrSubscriptionsbtn_Click(object sender, EventArgs e)
        {
            if (!handleComsError())
            {
                return;
            }
            Label[] labels = subscriptionLabels();
            for (int i = 0; i < labels.Length; i++)
            {
                // Writes whatever text the labels currently hold, using the same numbering as the
                // read.
                writeText(deviceParam.SUBSCRIPTION + (byte)(i + 1), labels[i].Text);
            }
            addAdminDialog("Subscriptions written.");
            closeComs();
        }

        private void DectComsDebugCkBx_CheckedChanged(object sender, EventArgs e)
        {
            // Copies the checkbox state into the flag each time it changes.
            bDectComsDebug = DectComsDebugCkBx.Checked;
        }
    }
}
