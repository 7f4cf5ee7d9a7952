/*
 * Reads a device's menu settings, shows them on the form, lets the user edit them and writes them
 * back. Settings are held in two places: menuDefs, four bytes of feature flags, and a set of
 * one-byte level fields reached through menuLevel. Values come from the device (readMenuSettings,
 * fetchLevels) or from a text file (readMenuFile). showMenuDefs and showLevels then check the
 * matching controls, and the control handlers write the user's edits back into those fields.
 * Because checking a control fires its handler, the display methods snapshot the state first and
 * restore it afterwards. Writes to the device run on a BackgroundWorker chosen by the integer
 * operation codes, and a product other than typeABS or typeH6 takes a shorter path that handles
 * only base mode and channel.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CustomerSW
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Operation codes passed as the BackgroundWorker argument and switched on in
        /// backgroundWorker1_DoWork; each value selects one case there.
        /// </summary>
        private const int READ_MENUS = 1;
        private const int WRITE_MENUS = 2;
        private const int READ_MENUS_BS = 3;
        private const int WRITE_MENUS_BS = 4;
        private const int WRITE_PROGRAM = 5;

        /// <summary>
        /// Page indices into menuDefs: the declaration order fixes each page's byte, so MISC_MENU
        /// is menuDefs[0] and ADVANCED_CONFIG_MENU is menuDefs[3].
        /// </summary>
        private enum prodPrefsMenu { MISC_MENU, CHANNEL_FREQ_PAGE, AUTO_CHANNEL_SWITCH_MENU, ADVANCED_CONFIG_MENU }

        /// <summary>
        /// The one-byte menu levels, in the order they go to and come from the device. The
        /// DECT out aux setting (bDectOutAux) and auto shutdown (the 16 bit of gucDiagBits) travel
        /// beside them.
        /// </summary>
        private static readonly deviceParam[] menuLevels =
        {
            deviceParam.LT_LEVEL, deviceParam.LT_STARTUP, deviceParam.MIC_LEVEL, deviceParam.RADIO,
            deviceParam.DOSIMETER, deviceParam.DECT_BAND, deviceParam.VOLUME, deviceParam.VOLUME_STARTUP,
            deviceParam.STARTUP_CONFIG, deviceParam.REGISTRATION, deviceParam.MULTI_BASE, deviceParam.MANUAL_BASE,
        };

        private BackgroundWorker worker;
        /// <summary>
        /// One byte per prodPrefsMenu page, each byte a set of Module1 flag bits; readParam,
        /// readMenuFile and showMenuDefs replace the whole array rather than editing it in place.
        /// </summary>
        private byte[] menuDefs = new byte[4];
        /// <summary>
        /// ucBsMode and ucBsChan are not in menuLevels; only the base station path reads or writes
        /// them.
        /// </summary>
        private byte ucLtLvl, startUpLT, ucMicLvl, ucRadSet, ucDosSet, ucDectSet, ucVolLvl, startUpVol,
            ucRegEnable, ucMultiBase, ucManualBase, ucBsMode, ucBsChan;
        private bool bDectOutAux;
        /// <summary>
        /// An index into initChannelList rather than a channel number; it equals iChTotal when the
        /// start-up channel is disabled.
        /// </summary>
        private int iStartUpChan;

        /// <summary>
        /// Returns a reference to the backing field, so callers can both read it and assign through
        /// it, as in menuLevel(id) = value. Any id without a case, STARTUP_CONFIG included, lands
        /// on startUpConfig, so a new entry added to menuLevels without a case here would share
        /// that field.
        /// </summary>
        private ref byte menuLevel(deviceParam id)
        {
            switch (id)
            {
                case deviceParam.LT_LEVEL: return ref ucLtLvl;
                case deviceParam.LT_STARTUP: return ref startUpLT;
                case deviceParam.MIC_LEVEL: return ref ucMicLvl;
                case deviceParam.RADIO: return ref ucRadSet;
                case deviceParam.DOSIMETER: return ref ucDosSet;
                case deviceParam.DECT_BAND: return ref ucDectSet;
                case deviceParam.VOLUME: return ref ucVolLvl;
                case deviceParam.VOLUME_STARTUP: return ref startUpVol;
                case deviceParam.REGISTRATION: return ref ucRegEnable;
                case deviceParam.MULTI_BASE: return ref ucMultiBase;
                case deviceParam.MANUAL_BASE: return ref ucManualBase;
                default: return ref startUpConfig;
            }
        }

        /// <summary>
        /// Reads the menu definitions (or, on a base station, its mode and channel) and shows
        /// them, with the panels and options the model has.
        /// </summary>
        private void readMenuSettings()
        {
            // Every other product is treated as a base station: only its mode and channel are
            // read, and the menu panels are left as they are.
            if (giProductType != typeABS && giProductType != typeH6)
            {
                ucBsMode = readLevel(deviceParam.BS_MODE);
                byte channel = readLevel(deviceParam.BS_CHANNEL);
                (ucBsMode == 1 ? comHubRBtn : ucBsMode == 0 ? intercomRBtn : legIntercomRBtn).Checked = true;
                if (ucBsMode == 1)
                {
                    // Channels are numbered from 1 and combo indices from 0, so channel 3 selects
                    // index 2; channel 0 gives -1, which leaves no entry selected.
                    bsChanComboBx.SelectedIndex = channel - 1;
                }
                return;
            }

            menuDefs = readParam(deviceParam.MENU_DEFS);
            listenThruPnl.Enabled = listenThruPnl.Visible = hasListenThrough();
            LT_VolumePnl.Visible = !hasListenThroughToggleOnOff();
            LtStartUpChkBx.Visible = !isPushBack();
            byte toggleType = getDeviceToggleType();
            // Toggle type 0 hides the quick-launch toggle box and its label; only type 1 also
            // shows the second label.
            listenThruQLCkBx.Visible = LT_ToggleLbl1.Visible = toggleType != 0;
            LT_ToggleSecLabel.Visible = toggleType == 1;
            micOffRBtn.Visible = micFC4RBtn.Visible = micFC5RBtn.Visible = micFC6RBtn.Visible = hasLegacyMicMenus();
            micAuto1RBtn.Visible = micAuto2RBtn.Visible = micAuto3RBtn.Visible = !hasLegacyMicMenus();
            micAutoNRBtn.Visible = hasAUTOVOXENHANCED();
            mic95RBtn.Visible = hasVOX95();
            micQLCkBx.Visible = hasMicSensitivityQL();
            radioPTTRBtn.Visible = radioVoxRBtn.Visible = !noRadioMenus();
            IPDECT_EXT_PANEL.Enabled = IPDECT_EXT_PANEL.Visible = hasIP_Dect();
            if (hasIP_Dect())
            {
                // With an empty first extension entry the default channel info is set up;
                // otherwise the stored info is read.
                if (getExtList(1) == "")
                {
                    setDefaultChannelInfo();
                }
                else
                {
                    getChannelInfo();
                }
            }
            menuDefBtn.Visible = true;
            showMenuDefs();
        }

        /// <summary>
        /// Checks the feature boxes from menuDefs. Their handlers may change other bits while the
        /// boxes are set, so menuDefs is put back afterwards.
        /// </summary>
        private void showMenuDefs()
        {
            // The bits are read from a copy taken before any box is touched, so handlers such as
            // setAdvancedConfig that rewrite menuDefs partway through cannot affect later reads.
            byte[] defs = (byte[])menuDefs.Clone();
            // Tests one flag in one page byte; for example, a page byte of 0x05 and a flag of 0x04
            // give 0x05 & 0x04 = 0x04, so the result is true.
            Func<prodPrefsMenu, byte, bool> isSet = (page, flag) => (defs[(int)page] & flag) != 0;
            micCkBx.Checked = isSet(prodPrefsMenu.MISC_MENU, Module1.VOX_MENU);
            radioCkBx.Checked = isSet(prodPrefsMenu.MISC_MENU, Module1.RADIO_PTT_AM);
            dosCkBx.Checked = isSet(prodPrefsMenu.MISC_MENU, Module1.DOSIMETER_AM);
            rfBandAmCkBx.Checked = isSet(prodPrefsMenu.MISC_MENU, Module1.OP_MODE_AM);
            rssiQLCkBx.Checked = isSet(prodPrefsMenu.MISC_MENU, Module1.DECT_SIGNAL_QL);
            advMenuEnableCkBx.Checked = isSet(prodPrefsMenu.CHANNEL_FREQ_PAGE, Module1.ADVANCED_MENU);
            listenThruCkBx.Checked = isSet(prodPrefsMenu.CHANNEL_FREQ_PAGE, Module1.LISTEN_THRU_STATE);
            ChannelEnableCkBx.Checked = isSet(prodPrefsMenu.CHANNEL_FREQ_PAGE, Module1.CHANNEL_SELECT_STATE);
            listenThruQLCkBx.Checked = isSet(prodPrefsMenu.CHANNEL_FREQ_PAGE, Module1.CHANNEL_TOGGLE_QL);
            micQLCkBx.Checked = isSet(prodPrefsMenu.CHANNEL_FREQ_PAGE, Module1.VOX_QL);
            QL_ActiveSubscriptionChkBx.Checked = isSet(prodPrefsMenu.AUTO_CHANNEL_SWITCH_MENU, Module1.ACTIVE_SUBSCRIPTION_QL);
            AM_RegEnable_ChkBox.Checked = isSet(prodPrefsMenu.ADVANCED_CONFIG_MENU, Module1.REGISTRATION_ENABLE);
            AM_SplitPTT_EnableChkBx.Checked = isSet(prodPrefsMenu.ADVANCED_CONFIG_MENU, Module1.PTT_OPERATION);
            AM_MultiBaseChkBx.Checked = isSet(prodPrefsMenu.ADVANCED_CONFIG_MENU, Module1.MULTIMODE_CONFIG);
            // menuDefs now refers to the clone, a different array object from the one the handlers
            // wrote into.
            menuDefs = defs;
        }

        /// <summary>
        /// showLevels depends on fetchLevels having filled every level field first; reversing the
        /// two calls would show stale values.
        /// </summary>
        private void readIndividualMenuSettings()
        {
            fetchLevels();
            showLevels();
        }

        private void fetchLevels()
        {
            foreach (deviceParam id in menuLevels)
            {
                // Assigns through the reference from menuLevel; the STARTUP_CONFIG entry is stored
                // in startUpConfig by the default case.
                menuLevel(id) = readLevel(id);
            }
            // Any nonzero byte counts as on.
            bDectOutAux = readLevel(deviceParam.DECT_OUT_AUX) != 0;
            gucDiagBits = readLevel(deviceParam.DIAG_BITS);
            if (hasIP_Dect())
            {
                // Without IP-DECT the field keeps whatever value it held before.
                iStartUpChan = readLevel(deviceParam.STARTUP_CHANNEL);
            }
        }

        private void sendLevels()
        {
            // Write order: menu definitions, then the levels in menuLevels order, then DECT out
            // aux, then the diagnostic bits.
            writeParam(deviceParam.MENU_DEFS, menuDefs);
            foreach (deviceParam id in menuLevels)
            {
                writeParam(id, menuLevel(id));
            }
            writeParam(deviceParam.DECT_OUT_AUX, (byte)(bDectOutAux ? 1 : 0));
            // Only bit 16 changes, and the other diagnostic bits from fetchLevels go back
            // unchanged; for example, 0x03 with the disable button checked becomes 0x13.
            gucDiagBits = (byte)(AutoShutdownDisableBtn.Checked ? gucDiagBits | 16 : gucDiagBits & ~16);
            writeParam(deviceParam.DIAG_BITS, gucDiagBits);
        }

        /// <summary>
        /// Checks the radio buttons and boxes that stand for the level fields. The buttons'
        /// handlers set those fields as they are checked, so the fields are put back afterwards.
        /// </summary>
        private void showLevels()
        {
            // Index i of levels matches menuLevels[i], the same order the restore loop below uses.
            byte[] levels = menuLevels.Select(id => menuLevel(id)).ToArray();
            // Bit 2 of startUpConfig selects the listen-through start-up level and bit 1 the
            // volume start-up level; startUpConfig 3 sets both.
            bool startUpLt = (startUpConfig & 2) != 0;
            bool startUpVolume = (startUpConfig & 1) != 0;
            int startUpChannel = iStartUpChan;

            // The box is checked before its buttons because the listen-through buttons write
            // startUpLT or ucLtLvl according to this box, and showLevel must watch the same field
            // the handlers write.
            LtStartUpChkBx.Checked = startUpLt;
            showLevel(startUpLt ? deviceParam.LT_STARTUP : deviceParam.LT_LEVEL,
                ltOffRBtn, ltOneRBtn, ltTwoRBtn, ltThreeRBtn, ltFourRBtn, ltMaxRBtn);
            volStartupConfChkBx.Checked = startUpVolume;
            showLevel(startUpVolume ? deviceParam.VOLUME_STARTUP : deviceParam.VOLUME,
                VolMin_RB, Vol1_RB, Vol2_RB, Vol3_RB, Vol4_RB, Vol5_RB, VolMax_RB);
            showLevel(deviceParam.MIC_LEVEL, micOnRBtn, micAuto1RBtn, micAuto2RBtn, micAuto3RBtn, mic80RBtn,
                micAutoNRBtn, mic90RBtn, mic95RBtn, mic100RBtn, mic110RBtn, micFC4RBtn, micFC5RBtn, micFC6RBtn, micOffRBtn);
            showLevel(deviceParam.RADIO, radioVoxRBtn, radioPTTRBtn, intVoxRBtn, intPTTRBtn, intTogRBtn);
            showLevel(deviceParam.DOSIMETER, dosOffRBtn, dosOnRBtn);
            showLevel(deviceParam.DECT_BAND, dectNarrowRBtn, dectWideRBtn);
            showLevel(deviceParam.REGISTRATION, RegEnableRadioBtn, RegDisableRadioBtn);
            showLevel(deviceParam.MULTI_BASE, MultiBaseDisableBtn, MultiBaseAutoBtn, MultiBase2BaseBtn,
                MultiBase3BaseBtn, MultiBase4BaseBtn);
            (bDectOutAux ? dectOutAuxOnRBtn : dectOutAuxOffRBtn).Checked = true;
            ((gucDiagBits & 16) != 0 ? AutoShutdownDisableBtn : AutoShutdownEnableBtn).Checked = true;
            // ucManualBase 1 selects index 0, and manBaseSelectChange then stores index + 1, the
            // same value.
            manualBaseSelectComboBox.SelectedIndex = ucManualBase - 1;
            if (hasIP_Dect())
            {
                // "Disable", the entry after the channels, stands for a clear start-up bit.
                startUpChannel = (startUpConfig & 4) != 0 ? startUpChannel : iChTotal;
                initChannelList.SelectedIndex = startUpChannel;
            }

            for (int i = 0; i < menuLevels.Length; i++)
            {
                menuLevel(menuLevels[i]) = levels[i];
            }
            // iStartUpChan is not in menuLevels, so it is restored separately, taking the adjusted
            // value; a cleared start-up bit therefore leaves iChTotal stored.
            iStartUpChan = startUpChannel;
        }

        /// <summary>
        /// Checks each button in turn until the level field, which the buttons' handlers set,
        /// holds its value again; the field is cleared to another value before each try.
        /// </summary>
        private void showLevel(deviceParam id, params RadioButton[] buttons)
        {
            byte level = menuLevel(id);
            foreach (RadioButton button in buttons)
            {
                // Clearing every button first makes each later Checked = true a real change, and
                // only a real change raises CheckedChanged.
                button.Checked = false;
            }
            foreach (RadioButton button in buttons)
            {
                // ~level always differs from level (for example, 3 becomes 252), so a match after
                // the check can only come from the button's handler.
                menuLevel(id) = (byte)~level;
                button.Checked = true;
                if (menuLevel(id) == level)
                {
                    return;
                }
            }
            // If no handler restored the value, the last tried button is unchecked and the
            // original value is put back, so the field never keeps the sentinel.
            buttons.Last().Checked = false;
            menuLevel(id) = level;
        }

        /// <summary>
        /// A menu file holds one "NAME=HEX" line per setting, NAME being a deviceParam name:
        /// MENU_DEFS with the four menu-definition bytes as eight hex digits, page 0 first, and
        /// each of menuLevels and DECT_OUT_AUX with one byte. Other lines are passed over.
        /// </summary>
        private void readMenuFile(string path)
        {
            // Lines that do not split into exactly two parts on '=' are dropped. A name that
            // appears twice makes ToDictionary throw, and a missing name throws at its lookup
            // below.
            var values = File.ReadAllLines(path).Select(line => line.Split('=')).Where(pair => pair.Length == 2)
                .ToDictionary(pair => pair[0].Trim(), pair => StringToHex(pair[1].Trim()));
            uint defs = values[deviceParam.MENU_DEFS.ToString()];
            // The first byte is the most significant; 0x01020304 gives menuDefs {0x01, 0x02, 0x03,
            // 0x04}, with MISC_MENU taken from the high byte.
            menuDefs = new[] { (byte)(defs >> 24), (byte)(defs >> 16), (byte)(defs >> 8), (byte)defs };
            showMenuDefs();
            foreach (deviceParam id in menuLevels)
            {
                // The cast keeps only the low byte, so 0x1FF is stored as 0xFF.
                menuLevel(id) = (byte)values[id.ToString()];
            }
            bDectOutAux = values[deviceParam.DECT_OUT_AUX.ToString()] != 0;
            showLevels();
            closeComs();
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            worker = (BackgroundWorker)sender;
            try
            {
                // The argument must be a boxed int: anything else throws InvalidCastException,
                // which the IOException handler does not catch. An unknown code does nothing.
                switch ((int)e.Argument)
                {
                    case READ_MENUS:
                        // readMenuBtn_Click reads and shows the menus; the worker only runs the bar.
                        worker.ReportProgress(6);
                        worker.ReportProgress(5);
                        break;
                    case WRITE_MENUS:
                        worker.ReportProgress(6);
                        // When setChannelInfo returns false, nothing is written, the device is not
                        // restarted, and the closing progress report is skipped.
                        if (hasIP_Dect() && !setChannelInfo())
                        {
                            break;
                        }
                        sendLevels();
                        // The restart is requested only after every parameter write has returned.
                        deviceRequest(CMD_RESTART, 0, null);
                        worker.ReportProgress(5);
                        break;
                    case READ_MENUS_BS:
                        worker.ReportProgress(6);
                        worker.ReportProgress(7);
                        break;
                    case WRITE_MENUS_BS:
                        worker.ReportProgress(6);
                        writeParam(deviceParam.BS_MODE, ucBsMode);
                        writeParam(deviceParam.BS_CHANNEL, ucBsChan);
                        deviceRequest(CMD_RESTART, 0, null);
                        worker.ReportProgress(7);
                        break;
                    case WRITE_PROGRAM:
                        programDevice();
                        break;
                }
            }
            catch (IOException ex)
            {
                // This runs on the worker thread, so the message box is sent to the UI thread with
                // BeginInvoke. Exceptions other than IOException propagate to BackgroundWorker,
                // which reports them in RunWorkerCompleted.
                BeginInvoke(new Action(() => MessageBox.Show(ex.Message)));
            }
        }

        private void LtStartUpChkBx_CheckedChanged(object sender, EventArgs e)
        {
            // Sets or clears bit 2 only; startUpConfig 1 with the box checked becomes 3. The cast
            // is needed because | and & produce an int.
            startUpConfig = (byte)(LtStartUpChkBx.Checked ? startUpConfig | 2 : startUpConfig & ~2);
        }

        private void volStartupConfChkBx_CheckedChanged(object sender, EventArgs e)
        {
            // The same pattern for bit 1, the volume start-up bit.
            startUpConfig = (byte)(volStartupConfChkBx.Checked ? startUpConfig | 1 : startUpConfig & ~1);
        }

        /// <summary>
        /// Each volume button sets startUpVol while volStartupConfChkBx is checked and ucVolLvl
        /// otherwise, as the listen-through buttons do.
        /// </summary>
        private void setVolume(RadioButton button, byte level)
        {
            // The handlers run on uncheck as well as check; only the newly checked button writes,
            // so the button being unchecked cannot overwrite the level.
            if (button.Checked)
            {
                if (volStartupConfChkBx.Checked)
                {
                    startUpVol = level;
                }
                else
                {
                    ucVolLvl = level;
                }
            }
        }

        private void VolMin_RB_CheckedChanged(object sender, EventArgs e)
        {
            // The seven volume buttons map to 0 through 6 in order, from VolMin_RB to VolMax_RB.
            setVolume(VolMin_RB, 0);
        }

        private void Vol1_RB_CheckedChanged(object sender, EventArgs e)
        {
            setVolume(Vol1_RB, 1);
        }

        private void Vol2_RB_CheckedChanged(object sender, EventArgs e)
        {
            setVolume(Vol2_RB, 2);
        }

        private void Vol3_RB_CheckedChanged(object sender, EventArgs e)
        {
            setVolume(Vol3_RB, 3);
        }

        private void Vol4_RB_CheckedChanged(object sender, EventArgs e)
        {
            setVolume(Vol4_RB, 4);
        }

        private void Vol5_RB_CheckedChanged(object sender, EventArgs e)
        {
            setVolume(Vol5_RB, 5);
        }

        private void VolMax_RB_CheckedChanged(object sender, EventArgs e)
        {
            setVolume(VolMax_RB, 6);
        }

        private void RegEnableRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on both check and uncheck, so the field reads 0 whenever the enable button
            // is not checked.
            ucRegEnable = (byte)(RegEnableRadioBtn.Checked ? 1 : 0);
        }

        private void setAdvancedConfig(CheckBox box, byte flag)
        {
            // Only the given flag bit of page 3 changes; the other flags in that byte are kept.
            int page = (int)prodPrefsMenu.ADVANCED_CONFIG_MENU;
            menuDefs[page] = (byte)(box.Checked ? menuDefs[page] | flag : menuDefs[page] & ~flag);
        }

        private void AM_RegEnable_ChkBox_CheckStateChanged(object sender, EventArgs e)
        {
            setAdvancedConfig(AM_RegEnable_ChkBox, Module1.REGISTRATION_ENABLE);
        }

        private void AM_MultiBaseChkBx_CheckedChanged(object sender, EventArgs e)
        {
            setAdvancedConfig(AM_MultiBaseChkBx, Module1.MULTIMODE_CONFIG);
        }

        private void AM_SplitPTT_EnableChkBx_CheckedChanged(object sender, EventArgs e)
        {
            setAdvancedConfig(AM_SplitPTT_EnableChkBx, Module1.PTT_OPERATION);
        }

        /// <summary>
        /// Shared by the five multi-base buttons: Disable 0, Auto 1, then 2 to 4 base stations.
        /// </summary>
        private void MultiBaseBtn_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton button = (RadioButton)sender;
            if (button.Checked)
            {
                // Index in the array gives the level. A sender outside the array gives -1, which
                // the unchecked cast turns into 255.
                ucMultiBase = (byte)Array.IndexOf(new[] { MultiBaseDisableBtn, MultiBaseAutoBtn, MultiBase2BaseBtn, MultiBase3BaseBtn, MultiBase4BaseBtn }, button);
            }
        }

        private void manBaseSelectChange(object sender, EventArgs e)
        {
            // Index 0 means base 1; with nothing selected, the index is -1 and the stored value is
            // 0.
            ucManualBase = (byte)(manualBaseSelectComboBox.SelectedIndex + 1);
        }

        /// <summary>
        /// The start-up list holds the channels and then "Disable", so the index of "Disable"
        /// equals iChTotal, as setChannelInfo expects.
        /// </summary>
        private void initChannelList_SelectedIndexChanged(object sender, EventArgs e)
        {
            iStartUpChan = initChannelList.SelectedIndex;
        }
    }
}
