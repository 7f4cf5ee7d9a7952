/*
 * Event handlers of the main form that turn check box, radio button, menu and button actions into
 * shared form state: small code fields (ucMicLvl, ucRadSet, ucDosSet, ucDectSet, ucBsMode,
 * ucBsChan), single bits inside the menuDefs byte array, and which panel is visible. Handlers that
 * talk to the device first call handleComsError and go no further when it returns false; most of
 * them end with closeComs. Menu reads and writes and programming are queued on backgroundWorker1
 * with an operation code, and the worker reports back through numbered progress codes handled on
 * the UI thread. The listen-through, quick-launch and channel check boxes set one another's
 * Checked state, so their handlers run inside each other.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions;


namespace CustomerSW
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// The mic level code depends on two device features: hasVOX95 raises the scale by one and
    /// hasAUTOVOXENHANCED by one more. For this button that gives 6 with neither feature, 7 with
    /// VOX95 only, and 8 with both. The Checked test is needed because CheckedChanged also fires on
    /// the radio button that is being cleared.
    /// </summary>
    private void mic100RBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (mic100RBtn.Checked)
      {
        if (hasVOX95())
        {
          if (hasAUTOVOXENHANCED())
          {
            ucMicLvl = 8; // level 8 
          }
          else
          {
            ucMicLvl = 7;  // level 7
          }
        }
        else
        {
          ucMicLvl = 6;  // level 6
        }
      }
    }


    /// <summary>
    /// Same scheme one step higher than mic100RBtn: 7, 8 or 9.
    /// </summary>
    private void mic110RBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (mic110RBtn.Checked)
      {
        if (hasVOX95())
        {
          if (hasAUTOVOXENHANCED())
          {
            ucMicLvl = 9;  // level 9
          }
          else
          {
            ucMicLvl = 8;  // level 8
          }
        }
        else
        {
          ucMicLvl = 7;  // level 7	
        }
      }
    }


    /// <summary>
    /// Same scheme as the other mic buttons, giving 8, 9 or 10.
    /// </summary>
    private void micFC4RBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (micFC4RBtn.Checked)
      {
        if (hasVOX95())
        {
          if (hasAUTOVOXENHANCED())
          {
            ucMicLvl = 10;  // on level 10
          }
          else
          {
            ucMicLvl = 9;   // level 9
          }
        }
        else
        {
          ucMicLvl = 8;   // level 8
        }
      }
    }

    /// <summary>
    /// Same scheme as the other mic buttons, giving 9, 10 or 11.
    /// </summary>
    private void micFC5RBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (micFC5RBtn.Checked)
      {
        if (hasVOX95())
        {
          if (hasAUTOVOXENHANCED())
          {
            ucMicLvl = 11; // level 11
          }
          else
          {
            ucMicLvl = 10; // level 10
          }
        }
        else
        {
          ucMicLvl = 9;  // level 9
        }
      }
    }


    /// <summary>
    /// Highest mic setting: 10 with neither feature, 11 with VOX95, 12 with both.
    /// </summary>
    private void micFC6RBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (micFC6RBtn.Checked)
      {
        if (hasVOX95())
        {
          if (hasAUTOVOXENHANCED())
          {
            ucMicLvl = 12; // level 12
          }
          else
          {
            ucMicLvl = 11; // level 11
          }
        }
        else
        {
          ucMicLvl = 10; // level 10
        }
      }
    }




    /// <summary>
    /// Radio mode codes stored in ucRadSet: VOX 0, PTT 1, intercom VOX 2, intercom PTT 3, intercom
    /// toggle 4.
    /// </summary>
    private void radioPTTRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (radioPTTRBtn.Checked){
        ucRadSet = 1;
      }
    }


    private void radioVoxRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (radioVoxRBtn.Checked)
      {
        ucRadSet = 0;
      }
    }


    private void intTogRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (intTogRBtn.Checked)
      {
        ucRadSet = 4;
      }
    }


    private void intPTTRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (intPTTRBtn.Checked)
      {
        ucRadSet = 3;
      }
    }


    private void intVoxRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (intVoxRBtn.Checked)
      {
        ucRadSet = 2;
      }
    }

    /// <summary>
    /// ucDosSet holds 1 for on and 0 for off.
    /// </summary>
    private void dosOnRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (dosOnRBtn.Checked)
      {
        ucDosSet = 1;
      }
    }


    private void dosOffRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (dosOffRBtn.Checked)
      {
        ucDosSet = 0;
      }
    }


    private void dos90RBtn_CheckedChanged(object sender, EventArgs e)
    {
    }


    private void dos85RBtn_CheckedChanged(object sender, EventArgs e)
    {
    }


    /// <summary>
    /// ucDectSet holds 1 for wide and 0 for narrow.
    /// </summary>
    private void dectWideRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (dectWideRBtn.Checked)
      {
        ucDectSet = 1;
      }
    }


    private void dectNarrowRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (dectNarrowRBtn.Checked)
      {
        ucDectSet = 0;
      }
    }


    /// <summary>
    /// Keeps the LISTEN_THRU_STATE bit of the CHANNEL_FREQ_PAGE byte in step with the box, and
    /// keeps the quick-launch toggle consistent with it. How that works depends on
    /// getDeviceToggleType: type 1 needs both channel select and listen-through, and on type 2 the
    /// quick-launch box follows this box and cannot be changed by the user.
    /// </summary>
    private void listenThruCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (listenThruCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] |= Module1.LISTEN_THRU_STATE;  // frequency
        // Checking listenThruQLCkBx runs its own handler, which sets the CHANNEL_TOGGLE_QL bit.
        if (getDeviceToggleType() == 2)
        {
          listenThruQLCkBx.Checked = true;
        }
      }
      else
      {
        // The ~ operator on a byte flag gives an int, so the masked value is cast back to byte
        // before it is stored.
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] = (byte)(menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] & ~Module1.LISTEN_THRU_STATE); // frequency
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] = (byte)(menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] & ~Module1.CHANNEL_TOGGLE_QL);  // frequency
        // Masking with 0xFD clears bit 1 (value 2) of startUpConfig and leaves the other bits as
        // they are. The start-up box and ltOffRBtn are reset to match.
        startUpConfig &= 0xFD;
        listenThruQLCkBx.Checked = false;
        LtStartUpChkBx.Checked = false;
        ltOffRBtn.Checked = true;
      }
      // On toggle type 1 the quick-launch toggle is valid only while both channel select and
      // listen-through are on, so losing either one clears the bit and unchecks the box.
      if (getDeviceToggleType() == 1)
      {
        if ((!ChannelEnableCkBx.Checked) || (!listenThruCkBx.Checked))
        {
          menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] = (byte)(menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] & ~Module1.CHANNEL_TOGGLE_QL);  // frequency
          listenThruQLCkBx.Checked = false;
        }
      }
      // Type 2 disables the quick-launch box, so its state changes only through the code above.
      if(getDeviceToggleType() == 2){
        listenThruQLCkBx.Enabled = false;
      }
    }


    /// <summary>
    /// Each of the following check boxes owns one bit of a menuDefs byte: checking ORs the bit in,
    /// and unchecking ANDs with its complement. Other bits of the same byte are left unchanged.
    /// </summary>
    private void micCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (micCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] |= Module1.VOX_MENU;  // advanced
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] = (byte)(menuDefs[(int)prodPrefsMenu.MISC_MENU] & ~Module1.VOX_MENU);  // advanced
      }
    }


    /// <summary>
    /// RADIO_PTT_AM bit of the MISC_MENU byte.
    /// </summary>
    private void radioCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (radioCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] |= Module1.RADIO_PTT_AM;  // advanced
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] = (byte)(menuDefs[(int)prodPrefsMenu.MISC_MENU] & ~Module1.RADIO_PTT_AM);  // advanced
      }
    }


    /// <summary>
    /// DOSIMETER_AM bit of the MISC_MENU byte.
    /// </summary>
    private void dosCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (dosCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] |= Module1.DOSIMETER_AM;  // advanced
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] = (byte)(menuDefs[(int)prodPrefsMenu.MISC_MENU] & ~Module1.DOSIMETER_AM);  // advanced
      }
    }


    /// <summary>
    /// Sets or clears the ADVANCED_MENU bit and enables the eight dependent check boxes only while
    /// it is on. Disabling those boxes leaves their Checked state and their menuDefs bits as they
    /// were.
    /// </summary>
    private void advMenuEnableCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (advMenuEnableCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] |= Module1.ADVANCED_MENU;  // advanced menus
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] = (byte)(menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] & ~Module1.ADVANCED_MENU);  // advanced menus
      }
      if (!advMenuEnableCkBx.Checked)
      {
        radioCkBx.Enabled = false;
        micCkBx.Enabled = false;
        dosCkBx.Enabled = false;
        rssiQLCkBx.Enabled = false;
        rfBandAmCkBx.Enabled = false;
        AM_RegEnable_ChkBox.Enabled = false;
        AM_MultiBaseChkBx.Enabled = false;
        AM_SplitPTT_EnableChkBx.Enabled = false;
      }
      else
      {
        radioCkBx.Enabled = true;
        micCkBx.Enabled = true;
        dosCkBx.Enabled = true;
        rssiQLCkBx.Enabled = true;
        rfBandAmCkBx.Enabled = true;
        AM_RegEnable_ChkBox.Enabled = true;
        AM_MultiBaseChkBx.Enabled = true;
        AM_SplitPTT_EnableChkBx.Enabled = true;
      }
    }

    /// <summary>
    /// Turning quick-launch on also turns listen-through on, and on toggle type 1 also channel
    /// select, because that type needs both. Those assignments re-enter this handler and the
    /// others. The loop stops because WinForms raises CheckedChanged only when the value actually
    /// changes. Turning it off clears only the CHANNEL_TOGGLE_QL bit.
    /// </summary>
    private void listenThruQLCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (listenThruQLCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] |= Module1.CHANNEL_TOGGLE_QL;  // frequency
        listenThruCkBx.Checked = true;
        if (getDeviceToggleType() == 1)
        {
          ChannelEnableCkBx.Checked = true;
        }
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] = (byte)(menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] & ~Module1.CHANNEL_TOGGLE_QL);  // frequency
      }
    }


    /// <summary>
    /// VOX_QL bit of the CHANNEL_FREQ_PAGE byte.
    /// </summary>
    private void micQLCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (micQLCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] |= Module1.VOX_QL;  // frequency
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] = (byte)(menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] & ~Module1.VOX_QL);  // frequency
      }
    }


    /// <summary>
    /// OP_MODE_AM bit of the MISC_MENU byte.
    /// </summary>
    private void rfBandAmCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (rfBandAmCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] |= Module1.OP_MODE_AM; // advanced
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] = (byte)(menuDefs[(int)prodPrefsMenu.MISC_MENU] & ~Module1.OP_MODE_AM); // advanced
      }
    }


    /// <summary>
    /// DECT_SIGNAL_QL bit of the MISC_MENU byte.
    /// </summary>
    private void rssiQLCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (rssiQLCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] |= Module1.DECT_SIGNAL_QL;  // advanced
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.MISC_MENU] = (byte)(menuDefs[(int)prodPrefsMenu.MISC_MENU] & ~Module1.DECT_SIGNAL_QL);  // advanced
      }
    }


    /// <summary>
    /// Sets or clears CHANNEL_SELECT_STATE. On toggle type 1 it then derives the quick-launch
    /// toggle. For example, channel select on with listen-through on sets CHANNEL_TOGGLE_QL and
    /// checks the QL box, while either one off clears both. On other toggle types only
    /// CHANNEL_SELECT_STATE changes here.
    /// </summary>
    private void ChannelEnableCkBx_CheckedChanged(object sender, EventArgs e)
    {
      if (ChannelEnableCkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] |= Module1.CHANNEL_SELECT_STATE;  // frequency
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] = (byte)(menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] & ~Module1.CHANNEL_SELECT_STATE); // frequency
        if (getDeviceToggleType() == 1)
        {
          menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] = (byte)(menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] & ~Module1.CHANNEL_TOGGLE_QL);  // frequency
        }
      }
      if ((ChannelEnableCkBx.Checked) && (listenThruCkBx.Checked) && (getDeviceToggleType() == 1)){
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] |= Module1.CHANNEL_TOGGLE_QL;  // frequency
        listenThruQLCkBx.Checked = true;
      }
      else if (getDeviceToggleType() == 1)
      {
        menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] = (byte)(menuDefs[(int)prodPrefsMenu.CHANNEL_FREQ_PAGE] & ~Module1.CHANNEL_TOGGLE_QL);  // frequency
        listenThruQLCkBx.Checked = false;
      }
    }


    /// <summary>
    /// ACTIVE_SUBSCRIPTION_QL lives in the AUTO_CHANNEL_SWITCH_MENU byte, unlike the other
    /// quick-launch bits.
    /// </summary>
    private void QL_ActiveSubscriptionChkBx_CheckStateChanged(object sender, EventArgs e)
    {
      if (QL_ActiveSubscriptionChkBx.Checked)
      {
        menuDefs[(int)prodPrefsMenu.AUTO_CHANNEL_SWITCH_MENU] |= Module1.ACTIVE_SUBSCRIPTION_QL;
      }
      else
      {
        menuDefs[(int)prodPrefsMenu.AUTO_CHANNEL_SWITCH_MENU] = (byte)(menuDefs[(int)prodPrefsMenu.AUTO_CHANNEL_SWITCH_MENU] & ~Module1.ACTIVE_SUBSCRIPTION_QL);
      }
    }

    /// <summary>
    /// Shows only the admin panel and enables both menu buttons. It copies the IPEI shown on the
    /// menu page into the admin label and text box.
    /// </summary>
    private void adminBtn_Click(object sender, EventArgs e)
    {
      programPanel.Visible = false;
      customizeMenuBtn.Enabled = true;
      progMenuBtn.Enabled = true;
      customizePanel.Visible = false;
      bsMenuPnl.Visible = false;
      adminPnl.Visible = true;
      adminIPEILbl.Text = menuIPEILbl.Text;
      IPEI_txtBx.Text = menuIPEILbl.Text;
    }

    /// <summary>
    /// ABS and H6 products use customizePanel, and every other product type uses the base-station
    /// panel bsMenuPnl.
    /// </summary>
    private void customizeMenuBtn_Click(object sender, EventArgs e)
    {
      customizeMenuBtn.Enabled = false;
      progMenuBtn.Enabled = true;
      programPanel.Visible = false;
      adminPnl.Visible = false;

      switch (giProductType)
      {
        case typeABS:
        case typeH6:
          bsMenuPnl.Visible = false;
          customizePanel.Visible = true;
          break;
        default:
          customizePanel.Visible = false;
          bsMenuPnl.Visible = true;
          break;
      }
    }

    /// <summary>
    /// Shows only the program panel and disables its own button, so exactly one of the two menu
    /// buttons is disabled.
    /// </summary>
    private void progMenuBtn_Click(object sender, EventArgs e)
    {
      customizeMenuBtn.Enabled = true;
      progMenuBtn.Enabled = false;
      customizePanel.Visible = false;
      bsMenuPnl.Visible = false;
      adminPnl.Visible = false;
      programPanel.Visible = true;
    }

    /// <summary>
    /// Full device refresh: device info, then UI state, then menu settings. Per-item menu settings
    /// are read only for ABS and H6, the same types that customizeMenuBtn_Click sends to
    /// customizePanel. gsInitRawPN is cleared first, so a part number captured before programming
    /// does not carry over.
    /// </summary>
    private void rdDevice()
    {
      if (!handleComsError())
      {
        return;
      }

      gsInitRawPN = "";

      getDeviceInfo();

      enableUI();
      updateUI();
      readMenuSettings();
      subscriptPnl.Enabled = true;
      subscriptPnl.Visible = false;
      switch (giProductType)
      {
        case typeABS:
        case typeH6:
          readIndividualMenuSettings();
          break;
        default:
          break;
      }

      // Leaves the menu buttons in the same state as progMenuBtn_Click, with customize available
      // and program disabled.
      getNewAppRev();
      customizeMenuBtn.Enabled = true;
      progMenuBtn.Enabled = false;
    }

    /// <summary>
    /// rdDevice runs only when a headset port was found. The intercom-button visibility below uses
    /// giProductType either way, so after a failed search it reflects the last device that was
    /// read.
    /// </summary>
    private void findDeviceBtn_Click(object sender, EventArgs e)
    {
      if (findHeadsetComPort())
      {
        rdDevice();
      }
      if(giProductType == typeABSMini){
        legIntercomRBtn.Visible = false;
      }else
      {
        legIntercomRBtn.Visible = true;
      }
    }

    /// <summary>
    /// RunWorkerAsync throws InvalidOperationException if backgroundWorker1 is still busy with an
    /// earlier operation.
    /// </summary>
    private void bsWriteMenuBtn_Click(object sender, EventArgs e)
    {
      backgroundWorker1.RunWorkerAsync(WRITE_MENUS_BS);
    }

    private void bsReadMenuBtn_Click(object sender, EventArgs e)
    {
      backgroundWorker1.RunWorkerAsync(READ_MENUS_BS);
      readMenuSettings();
    }

    private void writeMenuBtn_Click(object sender, EventArgs e)
    {
      backgroundWorker1.RunWorkerAsync(WRITE_MENUS);
    }

    /// <summary>
    /// After queueing the read, it loads settings into the controls and, if handleComsError reports
    /// the link usable, closes the port and pauses 500 ms.
    /// </summary>
    private void readMenuBtn_Click(object sender, EventArgs e)
    {
      backgroundWorker1.RunWorkerAsync(READ_MENUS);
      readMenuSettings();
      readIndividualMenuSettings();
      if (handleComsError())
      {
        closeComs();
        Thread.Sleep(500);
      }

    }

    private void menuDefBSBtn_Click(object sender, EventArgs e)
    {
      getBSUiDef();
    }

    /// <summary>
    /// The path is relative to the working directory and built from the product label. For example,
    /// a label of "X" reads "Defaults\X_Defaults.txt".
    /// </summary>
    private void menuDefBtn_Click(object sender, EventArgs e)
    {
      readMenuFile("Defaults\\" + menuProdLbl.Text + "_Defaults.txt");
     
    }

    /// <summary>
    /// The raw part number is stored before the worker starts. When the worker completes with the
    /// program panel shown, rdDevice clears it again.
    /// </summary>
    private void writeProgBtn_Click(object sender, EventArgs e)
    {
      gsInitRawPN = getRawPN();
      backgroundWorker1.RunWorkerAsync(WRITE_PROGRAM);
    }

    /// <summary>
    /// Runs on the UI thread, so it can touch controls. The worker picks an action with the
    /// ProgressPercentage code.
    /// </summary>
    private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      switch (e.ProgressPercentage)
      {
        case 1:
          infoLstBx.Items.Clear();
          break;

        // Appends a log line and selects it so the list box scrolls to the newest entry. A null
        // state adds a blank line.
        case 2:
          if (e.UserState != null)
          {
            infoLstBx.Items.Add(e.UserState.ToString());
            infoLstBx.SelectedIndex = infoLstBx.Items.Count - 1;
          }
          else
          {
            infoLstBx.Items.Add(" ");
          }
          break;

        // The state is the progress value as text. Convert.ToInt16 throws on text that is not a
        // number, and ProgressBar.Value throws ArgumentOutOfRangeException outside
        // Minimum..Maximum.
        case 3:
          if (e.UserState == "0")
          {
            programProgBar.ForeColor = System.Drawing.SystemColors.Highlight;
            programProgBar.Value = 0;
          }
          else
          {
            programProgBar.Value = Convert.ToInt16(e.UserState.ToString());
          }
          break;

        case 4:
          break;

        // Once waitForProductStartup returns true, the bar is stepped through every value up to
        // Maximum, ending full. If it returns false, the bar is left as it is.
        case 5:
          if (waitForProductStartup())
          {
            for (int i = 0; i <= menuProgBar.Maximum; i++)
            {
              menuProgBar.Value = i;
            }
          }
          break;

        case 6:
          menuProgBar.Value = 0;
          bsMenuProgBar.Value = 0;
          break;

        case 7:
          if (waitForProductStartup())
          {
            for (int i = 0; i <= bsMenuProgBar.Maximum; i++)
            {
              bsMenuProgBar.Value = i;
            }
          }
          break;

        // Re-reads everything after a worker operation, using the same ABS/H6 rule as rdDevice for
        // per-item settings.
        case 8:
          readMenuSettings();
          switch (giProductType)
          {
            case typeABS:
            case typeH6:
              readIndividualMenuSettings();
              break;
            default:
              break;
          }
          getDeviceInfo();
          getNewAppRev();
          updateUI();
          break;

        // The state must be a boxed int, or the cast throws InvalidCastException. 1 resets all
        // eight extension boxes to white, and n from 2 to 9 marks box n-1 pink. For example, 4
        // marks TxtBoxExtension_3. Other values change nothing.
        case 9:
          switch ((int)e.UserState)
          {
            case 1:
              TxtBoxExtension_1.BackColor = System.Drawing.Color.White;
              TxtBoxExtension_2.BackColor = System.Drawing.Color.White;
              TxtBoxExtension_3.BackColor = System.Drawing.Color.White;
              TxtBoxExtension_4.BackColor = System.Drawing.Color.White;
              TxtBoxExtension_5.BackColor = System.Drawing.Color.White;
              TxtBoxExtension_6.BackColor = System.Drawing.Color.White;
              TxtBoxExtension_7.BackColor = System.Drawing.Color.White;
              TxtBoxExtension_8.BackColor = System.Drawing.Color.White;
              break;
            case 2:
              TxtBoxExtension_1.BackColor = System.Drawing.Color.LightPink;
              break;
            case 3:
              TxtBoxExtension_2.BackColor = System.Drawing.Color.LightPink;
              break;
            case 4:
              TxtBoxExtension_3.BackColor = System.Drawing.Color.LightPink;
              break;
            case 5:
              TxtBoxExtension_4.BackColor = System.Drawing.Color.LightPink;
              break;
            case 6:
              TxtBoxExtension_5.BackColor = System.Drawing.Color.LightPink;
              break;
            case 7:
              TxtBoxExtension_6.BackColor = System.Drawing.Color.LightPink;
              break;
            case 8:
              TxtBoxExtension_7.BackColor = System.Drawing.Color.LightPink;
              break;
            case 9:
              TxtBoxExtension_8.BackColor = System.Drawing.Color.LightPink;
              break;
          }
          break;

      }

    }
    /// <summary>
    /// Base-station mode codes in ucBsMode: intercom 0, hub 1, legacy intercom 2. Only hub mode
    /// shows the channel selector. Resetting it to index 0 sets ucBsChan to 1 through
    /// bsChanComboBx_SelectedIndexChanged when the index actually changes.
    /// </summary>
    private void comHubRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (comHubRBtn.Checked)
      {
        ucBsMode = 1;
        bsChanComboBx.Visible = true;
        bsChanComboBx.SelectedIndex = 0;
        label6.Visible = true;
      }
      else
      {
        bsChanComboBx.Visible = false;
        label6.Visible = false;
      }
    }

    private void intercomRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (intercomRBtn.Checked)
      {
        ucBsMode = 0;
      }
    }
    private void legIntercomRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (legIntercomRBtn.Checked)
      {
        ucBsMode = 2;
      }
    }
    /// <summary>
    /// Channels are one-based: index 0 gives 1. No selection (index -1) gives 0.
    /// </summary>
    private void bsChanComboBx_SelectedIndexChanged(object sender, EventArgs e)
    {
      ucBsChan = (byte)(bsChanComboBx.SelectedIndex + 1);
    }

    /// <summary>
    /// Only reveals the entry box. The code is checked in adminTxtBx_KeyPress.
    /// </summary>
    private void adminToolStripMenuItem_Click(object sender, EventArgs e)
    {
      adminLbl.Visible = true;
      adminTxtBx.Visible = true;
      adminTxtBx.Focus();
    }

    /// <summary>
    /// Returns true only when a key file exists at a fixed network share path. The result depends
    /// on this machine reaching that share.
    /// </summary>
    private bool checkSoftwareKey()
    {
      if (File.Exists(@"\\fileserver.example\public\DEPT ENGINEERING\ProductKey\ProductKey.txt"))
      {
        //File exists
        return true;
      }
      else
      {
        //File not found
        return false;
      }
    }

    /// <summary>
    /// Acts only on Enter. Text other than the two accepted codes hides the entry controls. An
    /// accepted code still needs checkSoftwareKey to pass. The entered code is passed to
    /// setAdminControls, and the text box is masked afterwards.
    /// </summary>
    private void adminTxtBx_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == '\r')
      {
        if (adminTxtBx.Text != "7340" && adminTxtBx.Text != "0000")
        {
          adminLbl.Visible = false;
          adminTxtBx.Visible = false;
        }
        else if (checkSoftwareKey())
        {
          string adminMenuEntry = adminTxtBx.Text;
          setAdminControls(adminMenuEntry);
          adminTxtBx.Text = "****"; // overwrite password
        }
        else
        {
          adminLbl.Visible = false;
          adminTxtBx.Visible = false;
          return;
        }
      }
    }

    /// <summary>
    /// A file must be chosen first. When a bootloader update is requested, the file name must
    /// contain one of the two bootloader part numbers; otherwise the box is unchecked and nothing
    /// is programmed.
    /// </summary>
    private void fwUpdateBtn_Click(object sender, EventArgs e)
    {
      if (fwLocTxtBx.Text == "")
      {
        MessageBox.Show("Please browse for a file before attempting to program.");
        return;
      }
      if (bootloaderUpdateCheckBox.Checked && !fwLocTxtBx.Text.Contains(bootloaderPNAB2) && !fwLocTxtBx.Text.Contains(bootloaderPNBS))
      {
        bootloaderUpdateCheckBox.Checked = false;
        MessageBox.Show(string.Concat("Invalid bootloader FW file, must be ", bootloaderPNAB2, " for V2 headset or ", bootloaderPNBS, " for basestation"));
        return;
      }
      addAdminDialog("Beginning to update Firmware...");
      enterBootloader();


      // After enterBootloader, it tries findHIDDevice up to five times and stops at the first
      // success. If all five fail, it logs "Failed."
      for (int attempts = 0; attempts < 5; attempts++)
      {
        if (findHIDDevice(false))
        {
          addAdminDialog("Sucess.");
          addAdminDialog("Complete.");
          return;
        }
        else
        {
          addAdminDialog("Program attempt failed, retrying.");
        }
      }
      addAdminDialog("Failed.");
      addAdminDialog("Complete.");
      
    }

    /// <summary>
    /// The suggested file name follows the product type, falling back to vpPNOther. sAdminVpLoc and
    /// the text box change only when the dialog returns OK.
    /// </summary>
    private void vpBrowseBtn_Click(object sender, EventArgs e)
    {
      OpenFileDialog fileOpenDlg = new OpenFileDialog();
      fileOpenDlg.InitialDirectory = "Firmware";

      fileOpenDlg.Filter = "voice prompt files (*.mem)|*.mem|All files (*.*)|*.*";

      switch (giProductType)
      {
        case typeABS:
          fileOpenDlg.FileName = vpPNAB1 + ".mem"; //set initial file name
          break;
        case typeABSMini:
          fileOpenDlg.FileName = vpPNAB2 + ".mem"; //set initial file name
          break;
        case typeH6:
          fileOpenDlg.FileName = vpPNH6 + ".mem"; //set initial file name
          break;
        default:
          fileOpenDlg.FileName = vpPNOther + ".mem"; //set initial file name
          break;
      }
      fileOpenDlg.FilterIndex = 1;

      if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        //get file name
        sAdminVpLoc = fileOpenDlg.FileName;

        //display file name
        vpLocTxtBx.Text = fileOpenDlg.FileName;

      }

    }

    /// <summary>
    /// The suggested hex name comes from sAppPN. The chosen path is stored only when the dialog
    /// returns OK.
    /// </summary>
    private void fwBrowseBtn_Click(object sender, EventArgs e)
    {

      OpenFileDialog fileOpenDlg = new OpenFileDialog();
      fileOpenDlg.InitialDirectory = "Firmware";

      fileOpenDlg.Filter = "voice prompt files (*.hex)|*.hex|All files (*.*)|*.*";
      fileOpenDlg.FilterIndex = 1;
      fileOpenDlg.FileName = sAppPN + ".hex"; //set initial file name

      if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        //get file name
        sAdminFwLoc = fileOpenDlg.FileName;

        //display file name
        fwLocTxtBx.Text = fileOpenDlg.FileName;

      }
    }
    /// <summary>
    /// The part number is read before resetEEPROM. If the reset changed it and savPnChkBx is
    /// checked, the old value is written back. For example, if it is read as A before the reset and
    /// B after, A is written back and shown. If the box is unchecked, B is shown.
    /// </summary>
    private void resDefBtn_Click(object sender, EventArgs e)
    {
      if (!handleComsError())
      {
        return;
      }

      addAdminDialog("Restoring Defaults...");

      gsInitRawPN = getRawPN();
      resetEEPROM();
      getDeviceInfo();

      string devicePn = getRawPN();
      if (devicePn != gsInitRawPN && savPnChkBx.Checked)
      {
        devicePn = gsInitRawPN;
        setRawPN(gsInitRawPN);
      }
      prgDevicePN.Text = devicePn;
      PN_textBox.Text = devicePn;
      derivedDevicePN.Text = getProductPNFromSerial();

      updateUI();

      readMenuSettings();
      switch (giProductType)
      {
        case typeABS:
        case typeH6:
          readIndividualMenuSettings();
          break;
        default:
          break;
      }

      getNewAppRev();
      addAdminDialog("Complete.");
      closeComs();
    }

    /// <summary>
    /// Asks for confirmation before touching the port, so a "No" answer never opens communications.
    /// </summary>
    private void updateSNBtn_Click(object sender, EventArgs e)
    {
      if (MessageBox.Show("Are you sure you want to change your serial number?", "Serial Number", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
      {
        return;
      }

      if (!handleComsError())
      {
        return;
      }

      addAdminDialog("Writing Serial Number...");
      setHandsetID(snTxtBx.Text);
      addAdminDialog("Complete.");
      closeComs();
    }

    private void readCalsBtn_Click(object sender, EventArgs e)
    {
      if (!handleComsError())
      {
        return;
      }

      addAdminDialog("Reading Cals...");

      adminReadCals();
      addAdminDialog("Complete.");
      closeComs();
    }

    private void recordCkBx_CheckedChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Closes the serial port if it is open before closing the form.
    /// </summary>
    private void exitToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (_serialPort.IsOpen)
      {
        _serialPort.Close();
      }
      Close();
    }

    /// <summary>
    /// FilterIndex 2 preselects the "All files" filter. The label check happens before any
    /// communication. Base stations are refused, and cancelling the dialog closes communications.
    /// </summary>
    private void loadMenuFileToolStripMenuItem_Click(object sender, EventArgs e)
    {
      OpenFileDialog fileOpenDlg = new OpenFileDialog();
      fileOpenDlg.DefaultExt = ".txt";
      fileOpenDlg.FileName = "Evrira Headset Menus.txt";
      fileOpenDlg.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
      fileOpenDlg.FilterIndex = 2;
      fileOpenDlg.InitialDirectory = "Menu Settings";
      int productType = getProductType();

      if (menuProdLbl.Text == "NOT LOADED")
      {
        MessageBox.Show("You must first connect to a device");
        closeComs();
      }
      else if (handleComsError())
      {
        switch (productType)
        {
          case (int)productStyle.DECT_BS:
          case typeABSMini:
            MessageBox.Show("Loading menus from a file is not currently supported for base stations.");
            closeComs();
            break;
          default:
            if (fileOpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
              readMenuFile(fileOpenDlg.FileName);
            }
            else
            {
              closeComs();
            }
            break;
        }
      }
    }

    /// <summary>
    /// The leading newline ends up after the revision: for example, swPN "P1" and rev "A" give
    /// "P/N: P1A", a newline, the date line, a newline, then the build line.
    /// </summary>
    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string info = "\n";
      info = "P/N: " + swPN + rev + info;
      info += "Version Date: " + swRevDate;
      info += "\n";
      info += "Build: " + buildDate + ' ' + gsBrand;

      MessageBox.Show(info);
      return;
    }

    /// <summary>
    /// bDectOutAux is set true by the on button and false by the off button below.
    /// </summary>
    private void dectOutAuxOnRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (dectOutAuxOnRBtn.Checked)
      {
        bDectOutAux = true;
      }
    }

    private void dectOutAuxOffRBtn_CheckedChanged(object sender, EventArgs e)
    {
      if (dectOutAuxOffRBtn.Checked)
      {
        bDectOutAux = false;
      }
    }

    /// <summary>
    /// Runs when a worker operation ends, but re-reads the device only while the program panel is
    /// showing. Thread.Sleep holds the UI thread for 2 seconds first.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      if (programPanel.Visible)
      {
        Thread.Sleep(2000);
        rdDevice();
      }
    }

    /// <summary>
    /// The support link is chosen by the brand code: "1" and "2" have their own links, and any
    /// other code uses the default one.
    /// </summary>
    private void productManualToolStripMenuItem_Click(object sender, EventArgs e)
    {
      string url;

      switch (gsBrand)
      {
        case "1":
          url = " http://www.brand-one.example/customer-support/#resources";
          break;
        case "2":
          url = "http://www.brand-two.example/customer-support/#resources";
          break;
        default:
          url = "http://www.vendor.example/support/#resources";
          break;
      }
      // Process.Start opens the link in the system's default browser. The link is chosen by the
      // brand code. Mono on Linux no longer hands a URL given alone to the desktop's opener (mono
      // issue 19836), so there the opener is named.
      if (Environment.OSVersion.Platform == PlatformID.Unix)
        Process.Start("xdg-open", url);
      else
        Process.Start(url);
    }

    /// <summary>
    /// Reads the part number from the device into the text box, then closes the port.
    /// </summary>
    private void getRawPNbtn_Click(object sender, EventArgs e)
    {
      if (!handleComsError())
      {
        return;
      }
      PN_textBox.Text = getRawPN();
      closeComs();
    }

    /// <summary>
    /// Writes the typed part number to the device, then refreshes the displayed number and the
    /// number derived from the serial.
    /// </summary>
    private void setRawPNbtn_Click(object sender, EventArgs e)
    {
      if (!handleComsError())
      {
        return;
      }
      setRawPN(PN_textBox.Text);
      prgDevicePN.Text = PN_textBox.Text;
      derivedDevicePN.Text = getProductPNFromSerial();
      addAdminDialog("P/N Updated");
      closeComs();
    }
    /// <summary>
    /// Only digits and backspace (char 8) reach the box. Char.IsDigit also accepts non-ASCII
    /// decimal digits, and pasted text does not go through KeyPress.
    /// </summary>
    private void TxtBoxExtension_1_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8)
      {
        e.Handled = true; // prevents key from reaching the text box if its not what we want
      }
    }

    // integer only extension
    private void TxtBoxExtension_2_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8)
      {
        e.Handled = true; // prevents key from reaching the text box if its not what we want
      }
    }

    // integer only extension
    private void TxtBoxExtension_3_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8)
      {
        e.Handled = true; // prevents key from reaching the text box if its not what we want
      }
    }

    // integer only extension
    private void TxtBoxDefaultExtension_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!(Char.IsDigit(e.KeyChar)) && e.KeyChar != (char)8)
      {
        e.Handled = true; // prevents key from reaching the text box if its not what we want
      }
    }
  }
}
