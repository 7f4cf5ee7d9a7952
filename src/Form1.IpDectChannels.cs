/*
 * Keeps the form's channel section in step with a channel count from 1 to 8. For each count it
 * shows and enables the extension text box and label of every channel from 2 up to the count,
 * hides, disables and empties the rest, and fills curChanCmboBx with one "Channel N" entry per
 * channel. headSetListradioBtn_CheckedChanged applies this when the radio button toggles, and when
 * the button is cleared it drops back to one channel and locks the spinner.
 * noOfChannelsUpDown_ValueChanged applies it for a new count, also rebuilds initChannelList with a
 * trailing "Disable" entry, and records the count in iChTotal. curChanCmboBx_SelectedIndexChanged
 * turns the combo selection into the 1-based channel number kept in iCurChan.
 */
namespace CustomerSW
{
	using System;
	using System.Windows.Forms;
	using Microsoft.VisualBasic.CompilerServices;
	using Microsoft.VisualBasic;
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Configuration flag byte. Only bit 0x04 is read here, in noOfChannelsUpDown_ValueChanged:
		/// when it is set, the initial-channel list defaults to its first entry; when it is clear,
		/// the list defaults to "Disable".
		/// </summary>
		protected byte startUpConfig;
		/// <summary>
		/// 1-based number of the channel chosen in curChanCmboBx, written by
		/// curChanCmboBx_SelectedIndexChanged. For example, selected index 2 is stored as 3.
		/// </summary>
		protected int iCurChan;
		/// <summary>
		/// Channel count set by noOfChannelsUpDown_ValueChanged. Inside that handler it also serves
		/// as the loop index while the lists are filled, so it only holds the full count once the
		/// handler returns.
		/// </summary>
		protected int iChTotal;
		/// <summary>
		/// While checked, the channel count can be changed. When cleared, the form is forced back
		/// to one channel and the count spinner is disabled.
		/// </summary>
		private RadioButton headSetListradioBtn;
		/// <summary>
		/// Spinner holding the channel count. Only the whole values 1 to 8 match a layout branch in
		/// the handlers below.
		/// </summary>
		private NumericUpDown noOfChannelsUpDown;
		/// <summary>
		/// Each channel n from 2 to 8 has a LabelChn and a TxtBoxExtension_n, which are shown,
		/// hidden and enabled together; channel 1 has no pair in this code.
		/// </summary>
		private Label LabelCh3;
		private Label LabelCh2;
		private TextBox TxtBoxExtension_3;
		private TextBox TxtBoxExtension_2;
		private Label LabelCh8;
		private TextBox TxtBoxExtension_8;
		private Label LabelCh4;
		private TextBox TxtBoxExtension_4;
		private Label LabelCh7;
		private Label LabelCh6;
		private Label LabelCh5;
		private TextBox TxtBoxExtension_7;
		private TextBox TxtBoxExtension_6;
		private TextBox TxtBoxExtension_5;
		/// <summary>
		/// Lists "Channel 1" to "Channel N" followed by "Disable", so for N channels the "Disable"
		/// entry sits at index N.
		/// </summary>
		private ComboBox initChannelList;
		/// <summary>
		/// Lists "Channel 1" to "Channel N"; index i stands for channel i + 1.
		/// </summary>
		private ComboBox curChanCmboBx;

		/// <summary>
		/// Runs when the radio button toggles. When it is checked, this handler lays out the
		/// extension boxes for the current spinner value and rebuilds curChanCmboBx without waiting
		/// for the spinner to change. When it is cleared, it returns to a single channel.
		/// </summary>
		private void headSetListradioBtn_CheckedChanged(object sender, System.EventArgs e)
		{
			// Channel counts with their own layout branch. Value is a decimal, so any value other
			// than 1 to 8 matches no branch, and then neither the boxes nor the combo box change.
			const int ch1 = 1;
			const int ch2 = 2;
			const int ch3 = 3;
			const int ch4 = 4;
			const int ch5 = 5;
			const int ch6 = 6;
			const int ch7 = 7;
			const int ch8 = 8;
			
			// The spinner is enabled before the branches read its value, so the user can pick a
			// count while the button is checked.
			if (headSetListradioBtn.Checked)
			{
				noOfChannelsUpDown.Enabled = true;
				// A count of 1 hides, disables and empties every box from 2 to 8. Each following
				// branch moves the cut-off up by one channel.
				if (noOfChannelsUpDown.Value == ch1)
				{
					TxtBoxExtension_2.Visible = false;
					TxtBoxExtension_2.Enabled = false;
					LabelCh2.Visible = false;
					TxtBoxExtension_2.Text = "";
					TxtBoxExtension_3.Visible = false;
					TxtBoxExtension_3.Enabled = false;
					LabelCh3.Visible = false;
					TxtBoxExtension_3.Text = "";
					TxtBoxExtension_4.Visible = false;
					TxtBoxExtension_4.Enabled = false;
					LabelCh4.Visible = false;
					TxtBoxExtension_4.Text = "";
					TxtBoxExtension_5.Visible = false;
					TxtBoxExtension_5.Enabled = false;
					LabelCh5.Visible = false;
					TxtBoxExtension_5.Text = "";
					TxtBoxExtension_6.Visible = false;
					TxtBoxExtension_6.Enabled = false;
					LabelCh6.Visible = false;
					TxtBoxExtension_6.Text = "";
					TxtBoxExtension_7.Visible = false;
					TxtBoxExtension_7.Enabled = false;
					LabelCh7.Visible = false;
					TxtBoxExtension_7.Text = "";
					TxtBoxExtension_8.Visible = false;
					TxtBoxExtension_8.Enabled = false;
					LabelCh8.Visible = false;
					TxtBoxExtension_8.Text = "";
					// Clearing the combo box first drops any entry left from a larger count. After
					// Clear nothing is selected, so the selection below is always a change.
					curChanCmboBx.Items.Clear();
					curChanCmboBx.Items.Add("Channel 1");
					// Selecting index 0 makes Channel 1 the current channel;
					// curChanCmboBx_SelectedIndexChanged maps index 0 to iCurChan 1.
					curChanCmboBx.SelectedIndex = 0;
				}
				else if (noOfChannelsUpDown.Value == ch2)
				{
					TxtBoxExtension_2.Enabled = true;
					TxtBoxExtension_2.Visible = true;
					LabelCh2.Visible = true;
					TxtBoxExtension_3.Enabled = false;
					TxtBoxExtension_3.Visible = false;
					LabelCh3.Visible = false;
					TxtBoxExtension_3.Text = "";
					TxtBoxExtension_4.Visible = false;
					TxtBoxExtension_4.Enabled = false;
					LabelCh4.Visible = false;
					TxtBoxExtension_4.Text = "";
					TxtBoxExtension_5.Visible = false;
					TxtBoxExtension_5.Enabled = false;
					LabelCh5.Visible = false;
					TxtBoxExtension_5.Text = "";
					TxtBoxExtension_6.Visible = false;
					TxtBoxExtension_6.Enabled = false;
					LabelCh6.Visible = false;
					TxtBoxExtension_6.Text = "";
					TxtBoxExtension_7.Visible = false;
					TxtBoxExtension_7.Enabled = false;
					LabelCh7.Visible = false;
					TxtBoxExtension_7.Text = "";
					TxtBoxExtension_8.Visible = false;
					TxtBoxExtension_8.Enabled = false;
					LabelCh8.Visible = false;
					TxtBoxExtension_8.Text = "";
					curChanCmboBx.Items.Clear();
					curChanCmboBx.Items.Add("Channel 1");
					curChanCmboBx.Items.Add("Channel 2");
					curChanCmboBx.SelectedIndex = 0;
				}
				else if (noOfChannelsUpDown.Value == ch3)
				{
					TxtBoxExtension_2.Enabled = true;
					TxtBoxExtension_2.Visible = true;
					LabelCh2.Visible = true;
					TxtBoxExtension_3.Enabled = true;
					TxtBoxExtension_3.Visible = true;
					LabelCh3.Visible = true;
					TxtBoxExtension_4.Visible = false;
					TxtBoxExtension_4.Enabled = false;
					LabelCh4.Visible = false;
					TxtBoxExtension_4.Text = "";
					TxtBoxExtension_5.Visible = false;
					TxtBoxExtension_5.Enabled = false;
					LabelCh5.Visible = false;
					TxtBoxExtension_5.Text = "";
					TxtBoxExtension_6.Visible = false;
					TxtBoxExtension_6.Enabled = false;
					LabelCh6.Visible = false;
					TxtBoxExtension_6.Text = "";
					TxtBoxExtension_7.Visible = false;
					TxtBoxExtension_7.Enabled = false;
					LabelCh7.Visible = false;
					TxtBoxExtension_7.Text = "";
					TxtBoxExtension_8.Visible = false;
					TxtBoxExtension_8.Enabled = false;
					LabelCh8.Visible = false;
					TxtBoxExtension_8.Text = "";
					curChanCmboBx.Items.Clear();
					curChanCmboBx.Items.Add("Channel 1");
					curChanCmboBx.Items.Add("Channel 2");
					curChanCmboBx.Items.Add("Channel 3");
					curChanCmboBx.SelectedIndex = 0;
				}
				else if (noOfChannelsUpDown.Value == ch4)
				{
					TxtBoxExtension_2.Enabled = true;
					TxtBoxExtension_2.Visible = true;
					LabelCh2.Visible = true;
					TxtBoxExtension_3.Enabled = true;
					TxtBoxExtension_3.Visible = true;
					LabelCh3.Visible = true;
					TxtBoxExtension_4.Visible = true;
					TxtBoxExtension_4.Enabled = true;
					LabelCh4.Visible = true;
					// In this handler, counts of 4 and above also empty box 4 and every other
					// newly shown box from 4 upward. As a result, text typed in boxes 4 to 8 is
					// lost each time the radio button is checked, while boxes 2 and 3 keep their
					// text.
					TxtBoxExtension_4.Text = "";
					TxtBoxExtension_5.Visible = false;
					TxtBoxExtension_5.Enabled = false;
					LabelCh5.Visible = false;
					TxtBoxExtension_5.Text = "";
					TxtBoxExtension_6.Visible = false;
					TxtBoxExtension_6.Enabled = false;
					LabelCh6.Visible = false;
					TxtBoxExtension_6.Text = "";
					TxtBoxExtension_7.Visible = false;
					TxtBoxExtension_7.Enabled = false;
					LabelCh7.Visible = false;
					TxtBoxExtension_7.Text = "";
					TxtBoxExtension_8.Visible = false;
					TxtBoxExtension_8.Enabled = false;
					LabelCh8.Visible = false;
					TxtBoxExtension_8.Text = "";
					curChanCmboBx.Items.Clear();
					curChanCmboBx.Items.Add("Channel 1");
					curChanCmboBx.Items.Add("Channel 2");
					curChanCmboBx.Items.Add("Channel 3");
					curChanCmboBx.Items.Add("Channel 4");
					curChanCmboBx.SelectedIndex = 0;
				}
				else if (noOfChannelsUpDown.Value == ch5)
				{
					TxtBoxExtension_2.Enabled = true;
					TxtBoxExtension_2.Visible = true;
					LabelCh2.Visible = true;
					TxtBoxExtension_3.Enabled = true;
					TxtBoxExtension_3.Visible = true;
					LabelCh3.Visible = true;
					TxtBoxExtension_4.Visible = true;
					TxtBoxExtension_4.Enabled = true;
					LabelCh4.Visible = true;
					TxtBoxExtension_4.Text = "";
					TxtBoxExtension_5.Visible = true;
					TxtBoxExtension_5.Enabled = true;
					LabelCh5.Visible = true;
					TxtBoxExtension_5.Text = "";
					TxtBoxExtension_6.Visible = false;
					TxtBoxExtension_6.Enabled = false;
					LabelCh6.Visible = false;
					TxtBoxExtension_6.Text = "";
					TxtBoxExtension_7.Visible = false;
					TxtBoxExtension_7.Enabled = false;
					LabelCh7.Visible = false;
					TxtBoxExtension_7.Text = "";
					TxtBoxExtension_8.Visible = false;
					TxtBoxExtension_8.Enabled = false;
					LabelCh8.Visible = false;
					TxtBoxExtension_8.Text = "";
					curChanCmboBx.Items.Clear();
					curChanCmboBx.Items.Add("Channel 1");
					curChanCmboBx.Items.Add("Channel 2");
					curChanCmboBx.Items.Add("Channel 3");
					curChanCmboBx.Items.Add("Channel 4");
					curChanCmboBx.Items.Add("Channel 5");
					curChanCmboBx.SelectedIndex = 0;
				}
				else if (noOfChannelsUpDown.Value == ch6)
				{
					TxtBoxExtension_2.Enabled = true;
					TxtBoxExtension_2.Visible = true;
					LabelCh2.Visible = true;
					TxtBoxExtension_3.Enabled = true;
					TxtBoxExtension_3.Visible = true;
					LabelCh3.Visible = true;
					TxtBoxExtension_4.Visible = true;
					TxtBoxExtension_4.Enabled = true;
					LabelCh4.Visible = true;
					TxtBoxExtension_4.Text = "";
					TxtBoxExtension_5.Visible = true;
					TxtBoxExtension_5.Enabled = true;
					LabelCh5.Visible = true;
					TxtBoxExtension_5.Text = "";
					TxtBoxExtension_6.Visible = true;
					TxtBoxExtension_6.Enabled = true;
					LabelCh6.Visible = true;
					TxtBoxExtension_6.Text = "";
					TxtBoxExtension_7.Visible = false;
					TxtBoxExtension_7.Enabled = false;
					LabelCh7.Visible = false;
					TxtBoxExtension_7.Text = "";
					TxtBoxExtension_8.Visible = false;
					TxtBoxExtension_8.Enabled = false;
					LabelCh8.Visible = false;
					TxtBoxExtension_8.Text = "";
					curChanCmboBx.Items.Clear();
					curChanCmboBx.Items.Add("Channel 1");
					curChanCmboBx.Items.Add("Channel 2");
					curChanCmboBx.Items.Add("Channel 3");
					curChanCmboBx.Items.Add("Channel 4");
					curChanCmboBx.Items.Add("Channel 5");
					curChanCmboBx.Items.Add("Channel 6");
					curChanCmboBx.SelectedIndex = 0;
				}
				else if (noOfChannelsUpDown.Value == ch7)
				{
					TxtBoxExtension_2.Enabled = true;
					TxtBoxExtension_2.Visible = true;
					LabelCh2.Visible = true;
					TxtBoxExtension_3.Enabled = true;
					TxtBoxExtension_3.Visible = true;
					LabelCh3.Visible = true;
					TxtBoxExtension_4.Visible = true;
					TxtBoxExtension_4.Enabled = true;
					LabelCh4.Visible = true;
					TxtBoxExtension_4.Text = "";
					TxtBoxExtension_5.Visible = true;
					TxtBoxExtension_5.Enabled = true;
					LabelCh5.Visible = true;
					TxtBoxExtension_5.Text = "";
					TxtBoxExtension_6.Visible = true;
					TxtBoxExtension_6.Enabled = true;
					LabelCh6.Visible = true;
					TxtBoxExtension_6.Text = "";
					TxtBoxExtension_7.Visible = true;
					TxtBoxExtension_7.Enabled = true;
					LabelCh7.Visible = true;
					TxtBoxExtension_7.Text = "";
					TxtBoxExtension_8.Visible = false;
					TxtBoxExtension_8.Enabled = false;
					LabelCh8.Visible = false;
					TxtBoxExtension_8.Text = "";
					curChanCmboBx.Items.Clear();
					curChanCmboBx.Items.Add("Channel 1");
					curChanCmboBx.Items.Add("Channel 2");
					curChanCmboBx.Items.Add("Channel 3");
					curChanCmboBx.Items.Add("Channel 4");
					curChanCmboBx.Items.Add("Channel 5");
					curChanCmboBx.Items.Add("Channel 6");
					curChanCmboBx.Items.Add("Channel 7");
					curChanCmboBx.SelectedIndex = 0;
				}
				else if (noOfChannelsUpDown.Value == ch8)
				{
					TxtBoxExtension_2.Enabled = true;
					TxtBoxExtension_2.Visible = true;
					LabelCh2.Visible = true;
					TxtBoxExtension_3.Enabled = true;
					TxtBoxExtension_3.Visible = true;
					LabelCh3.Visible = true;
					TxtBoxExtension_4.Visible = true;
					TxtBoxExtension_4.Enabled = true;
					LabelCh4.Visible = true;
					TxtBoxExtension_4.Text = "";
					TxtBoxExtension_5.Visible = true;
					TxtBoxExtension_5.Enabled = true;
					LabelCh5.Visible = true;
					TxtBoxExtension_5.Text = "";
					TxtBoxExtension_6.Visible = true;
					TxtBoxExtension_6.Enabled = true;
					LabelCh6.Visible = true;
					TxtBoxExtension_6.Text = "";
					TxtBoxExtension_7.Visible = true;
					TxtBoxExtension_7.Enabled = true;
					LabelCh7.Visible = true;
					TxtBoxExtension_7.Text = "";
					TxtBoxExtension_8.Visible = true;
					TxtBoxExtension_8.Enabled = true;
					LabelCh8.Visible = true;
					TxtBoxExtension_8.Text = "";
					curChanCmboBx.Items.Clear();
					curChanCmboBx.Items.Add("Channel 1");
					curChanCmboBx.Items.Add("Channel 2");
					curChanCmboBx.Items.Add("Channel 3");
					curChanCmboBx.Items.Add("Channel 4");
					curChanCmboBx.Items.Add("Channel 5");
					curChanCmboBx.Items.Add("Channel 6");
					curChanCmboBx.Items.Add("Channel 7");
					curChanCmboBx.Items.Add("Channel 8");
					curChanCmboBx.SelectedIndex = 0;
				}
			}
			else
			{
				// Only boxes 2 and 3 are hidden directly here. Boxes 4 to 8 are handled by the
				// reset of the spinner value to 1 below, which raises the spinner's ValueChanged
				// event whenever the value was not already 1.
				TxtBoxExtension_2.Visible = false;
				LabelCh2.Visible = false;
				TxtBoxExtension_3.Visible = false;
				LabelCh3.Visible = false;
				TxtBoxExtension_2.Enabled = false;
				TxtBoxExtension_3.Enabled = false;
				curChanCmboBx.Items.Clear();
				curChanCmboBx.Items.Add("Channel 1");
				curChanCmboBx.SelectedIndex = 0;
				// Value is set before Enabled is turned off. Any ValueChanged handling for a
				// change to 1 therefore runs first: it hides boxes 2 to 8 and rebuilds both lists
				// for one channel, then the spinner is locked.
				noOfChannelsUpDown.Value = 1;
				noOfChannelsUpDown.Enabled = false;
			}
		}

		/// <summary>
		/// Runs when the count changes. It sets the same box layout as the checked branch of the
		/// radio handler, then rebuilds both channel lists from chno, picks their default entries,
		/// and stores the count in iChTotal.
		/// </summary>
		private void noOfChannelsUpDown_ValueChanged(System.Object sender, System.EventArgs e)
		{
			const int ch1 = 1;
			const int ch2 = 2;
			const int ch3 = 3;
			const int ch4 = 4;
			const int ch5 = 5;
			const int ch6 = 6;
			const int ch7 = 7;
			const int ch8 = 8;
			// Display names indexed from 0, so chno[k] names channel k + 1. The list-building loop
			// below reads one entry per channel, so it relies on the count being at most 8.
			var chno = new string[8];

			chno[0] = "Channel 1";
			chno[1] = "Channel 2";
			chno[2] = "Channel 3";
			chno[3] = "Channel 4";
			chno[4] = "Channel 5";
			chno[5] = "Channel 6";
			chno[6] = "Channel 7";
			chno[7] = "Channel 8";


			// Every branch empties the boxes it hides, so lowering the count discards the text of
			// each dropped channel.
			if (noOfChannelsUpDown.Value == ch1)
			{
				TxtBoxExtension_2.Visible = false;
				TxtBoxExtension_2.Enabled = false;
				LabelCh2.Visible = false;
				TxtBoxExtension_2.Text = "";
				TxtBoxExtension_3.Visible = false;
				TxtBoxExtension_3.Enabled = false;
				LabelCh3.Visible = false;
				TxtBoxExtension_3.Text = "";
				TxtBoxExtension_4.Visible = false;
				TxtBoxExtension_4.Enabled = false;
				LabelCh4.Visible = false;
				TxtBoxExtension_4.Text = "";
				TxtBoxExtension_5.Visible = false;
				TxtBoxExtension_5.Enabled = false;
				LabelCh5.Visible = false;
				TxtBoxExtension_5.Text = "";
				TxtBoxExtension_6.Visible = false;
				TxtBoxExtension_6.Enabled = false;
				LabelCh6.Visible = false;
				TxtBoxExtension_6.Text = "";
				TxtBoxExtension_7.Visible = false;
				TxtBoxExtension_7.Enabled = false;
				LabelCh7.Visible = false;
				TxtBoxExtension_7.Text = "";
				TxtBoxExtension_8.Visible = false;
				TxtBoxExtension_8.Enabled = false;
				LabelCh8.Visible = false;
				TxtBoxExtension_8.Text = "";
			}
			else if (noOfChannelsUpDown.Value == ch2)
			{
				TxtBoxExtension_2.Enabled = true;
				TxtBoxExtension_2.Visible = true;
				LabelCh2.Visible = true;
				TxtBoxExtension_3.Enabled = false;
				TxtBoxExtension_3.Visible = false;
				LabelCh3.Visible = false;
				TxtBoxExtension_3.Text = "";
				TxtBoxExtension_4.Visible = false;
				TxtBoxExtension_4.Enabled = false;
				LabelCh4.Visible = false;
				TxtBoxExtension_4.Text = "";
				TxtBoxExtension_5.Visible = false;
				TxtBoxExtension_5.Enabled = false;
				LabelCh5.Visible = false;
				TxtBoxExtension_5.Text = "";
				TxtBoxExtension_6.Visible = false;
				TxtBoxExtension_6.Enabled = false;
				LabelCh6.Visible = false;
				TxtBoxExtension_6.Text = "";
				TxtBoxExtension_7.Visible = false;
				TxtBoxExtension_7.Enabled = false;
				LabelCh7.Visible = false;
				TxtBoxExtension_7.Text = "";
				TxtBoxExtension_8.Visible = false;
				TxtBoxExtension_8.Enabled = false;
				LabelCh8.Visible = false;
				TxtBoxExtension_8.Text = "";
			}
			else if (noOfChannelsUpDown.Value == ch3)
			{
				TxtBoxExtension_2.Enabled = true;
				TxtBoxExtension_2.Visible = true;
				LabelCh2.Visible = true;
				TxtBoxExtension_3.Enabled = true;
				TxtBoxExtension_3.Visible = true;
				LabelCh3.Visible = true;
				TxtBoxExtension_4.Visible = false;
				TxtBoxExtension_4.Enabled = false;
				LabelCh4.Visible = false;
				TxtBoxExtension_4.Text = "";
				TxtBoxExtension_5.Visible = false;
				TxtBoxExtension_5.Enabled = false;
				LabelCh5.Visible = false;
				TxtBoxExtension_5.Text = "";
				TxtBoxExtension_6.Visible = false;
				TxtBoxExtension_6.Enabled = false;
				LabelCh6.Visible = false;
				TxtBoxExtension_6.Text = "";
				TxtBoxExtension_7.Visible = false;
				TxtBoxExtension_7.Enabled = false;
				LabelCh7.Visible = false;
				TxtBoxExtension_7.Text = "";
				TxtBoxExtension_8.Visible = false;
				TxtBoxExtension_8.Enabled = false;
				LabelCh8.Visible = false;
				TxtBoxExtension_8.Text = "";
			}
			else if (noOfChannelsUpDown.Value == ch4)
			{
				// Unlike the radio handler, the branches for 4 to 8 do not empty the boxes they
				// show, so raising the count keeps any text already in them.
				TxtBoxExtension_2.Enabled = true;
				TxtBoxExtension_2.Visible = true;
				LabelCh2.Visible = true;
				TxtBoxExtension_3.Enabled = true;
				TxtBoxExtension_3.Visible = true;
				LabelCh3.Visible = true;
				TxtBoxExtension_4.Visible = true;
				TxtBoxExtension_4.Enabled = true;
				LabelCh4.Visible = true;
				TxtBoxExtension_5.Visible = false;
				TxtBoxExtension_5.Enabled = false;
				LabelCh5.Visible = false;
				TxtBoxExtension_5.Text = "";
				TxtBoxExtension_6.Visible = false;
				TxtBoxExtension_6.Enabled = false;
				LabelCh6.Visible = false;
				TxtBoxExtension_6.Text = "";
				TxtBoxExtension_7.Visible = false;
				TxtBoxExtension_7.Enabled = false;
				LabelCh7.Visible = false;
				TxtBoxExtension_7.Text = "";
				TxtBoxExtension_8.Visible = false;
				TxtBoxExtension_8.Enabled = false;
				LabelCh8.Visible = false;
				TxtBoxExtension_8.Text = "";
			}
			else if (noOfChannelsUpDown.Value == ch5)
			{
				TxtBoxExtension_2.Enabled = true;
				TxtBoxExtension_2.Visible = true;
				LabelCh2.Visible = true;
				TxtBoxExtension_3.Enabled = true;
				TxtBoxExtension_3.Visible = true;
				LabelCh3.Visible = true;
				TxtBoxExtension_4.Visible = true;
				TxtBoxExtension_4.Enabled = true;
				LabelCh4.Visible = true;
				TxtBoxExtension_5.Visible = true;
				TxtBoxExtension_5.Enabled = true;
				LabelCh5.Visible = true;
				TxtBoxExtension_6.Visible = false;
				TxtBoxExtension_6.Enabled = false;
				LabelCh6.Visible = false;
				TxtBoxExtension_6.Text = "";
				TxtBoxExtension_7.Visible = false;
				TxtBoxExtension_7.Enabled = false;
				LabelCh7.Visible = false;
				TxtBoxExtension_7.Text = "";
				TxtBoxExtension_8.Visible = false;
				TxtBoxExtension_8.Enabled = false;
				LabelCh8.Visible = false;
				TxtBoxExtension_8.Text = "";

			}
			else if (noOfChannelsUpDown.Value == ch6)
			{
				TxtBoxExtension_2.Enabled = true;
				TxtBoxExtension_2.Visible = true;
				LabelCh2.Visible = true;
				TxtBoxExtension_3.Enabled = true;
				TxtBoxExtension_3.Visible = true;
				LabelCh3.Visible = true;
				TxtBoxExtension_4.Visible = true;
				TxtBoxExtension_4.Enabled = true;
				LabelCh4.Visible = true;
				TxtBoxExtension_5.Visible = true;
				TxtBoxExtension_5.Enabled = true;
				LabelCh5.Visible = true;
				TxtBoxExtension_6.Visible = true;
				TxtBoxExtension_6.Enabled = true;
				LabelCh6.Visible = true;
				TxtBoxExtension_7.Visible = false;
				TxtBoxExtension_7.Enabled = false;
				LabelCh7.Visible = false;
				TxtBoxExtension_7.Text = "";
				TxtBoxExtension_8.Visible = false;
				TxtBoxExtension_8.Enabled = false;
				LabelCh8.Visible = false;
				TxtBoxExtension_8.Text = "";

			}
			else if (noOfChannelsUpDown.Value == ch7)
			{
				TxtBoxExtension_2.Enabled = true;
				TxtBoxExtension_2.Visible = true;
				LabelCh2.Visible = true;
				TxtBoxExtension_3.Enabled = true;
				TxtBoxExtension_3.Visible = true;
				LabelCh3.Visible = true;
				TxtBoxExtension_4.Visible = true;
				TxtBoxExtension_4.Enabled = true;
				LabelCh4.Visible = true;
				TxtBoxExtension_5.Visible = true;
				TxtBoxExtension_5.Enabled = true;
				LabelCh5.Visible = true;
				TxtBoxExtension_6.Visible = true;
				TxtBoxExtension_6.Enabled = true;
				LabelCh6.Visible = true;
				TxtBoxExtension_7.Visible = true;
				TxtBoxExtension_7.Enabled = true;
				LabelCh7.Visible = true;
				TxtBoxExtension_8.Visible = false;
				TxtBoxExtension_8.Enabled = false;
				LabelCh8.Visible = false;
				TxtBoxExtension_8.Text = "";
			}
			else if (noOfChannelsUpDown.Value == ch8)
			{
				TxtBoxExtension_2.Enabled = true;
				TxtBoxExtension_2.Visible = true;
				LabelCh2.Visible = true;
				TxtBoxExtension_3.Enabled = true;
				TxtBoxExtension_3.Visible = true;
				LabelCh3.Visible = true;
				TxtBoxExtension_4.Visible = true;
				TxtBoxExtension_4.Enabled = true;
				LabelCh4.Visible = true;
				TxtBoxExtension_5.Visible = true;
				TxtBoxExtension_5.Enabled = true;
				LabelCh5.Visible = true;
				TxtBoxExtension_6.Visible = true;
				TxtBoxExtension_6.Enabled = true;
				LabelCh6.Visible = true;
				TxtBoxExtension_7.Visible = true;
				TxtBoxExtension_7.Enabled = true;
				LabelCh7.Visible = true;
				TxtBoxExtension_8.Visible = true;
				TxtBoxExtension_8.Enabled = true;
				LabelCh8.Visible = true;
			}

			// Both lists are emptied before refilling, so no entry from the previous count is left
			// behind.
			curChanCmboBx.Items.Clear();
			initChannelList.Items.Clear();
			iChTotal = 0;

			// The int counter is compared with the decimal Value. For a count of 3, the loop adds
			// chno[0] to chno[2], giving "Channel 1" to "Channel 3" in both lists, and stops with
			// iChTotal at 3.
			while (iChTotal < noOfChannelsUpDown.Value)
			{
				initChannelList.Items.Add(chno[iChTotal]);
				curChanCmboBx.Items.Add(chno[iChTotal]);
				iChTotal = iChTotal + 1;
			}
			// Appended last so that "Disable" always follows the channel entries and its index
			// equals the count.
			initChannelList.Items.Add("Disable");

			// Channel 1 becomes the current channel, matching the radio handler.
			curChanCmboBx.SelectedIndex = 0;

			// Bit 0x04 of startUpConfig chooses the default entry of the initial-channel list.
			if ((startUpConfig & 0x04) != 0)
			{
				// With the bit set, the first entry, "Channel 1", is preselected.
				initChannelList.SelectedIndex = 0;
			}
			else
			{
				// Index Value is the "Disable" entry. For example, with a count of 3 the list is
				// Channel 1, Channel 2, Channel 3, Disable, and index 3 selects "Disable".
				initChannelList.SelectedIndex = (int)noOfChannelsUpDown.Value;
			}

			// For whole values the loop already leaves iChTotal equal to the count; this line
			// stores it from the control directly.
			iChTotal = (int)noOfChannelsUpDown.Value;
		}

		/// <summary>
		/// Keeps iCurChan in step with the current-channel combo box. It also runs when the lists
		/// above reselect index 0.
		/// </summary>
		private void curChanCmboBx_SelectedIndexChanged(System.Object sender, System.EventArgs e)
		{
			// Converts the 0-based index into a 1-based channel number. Index 0 gives 1, and index
			// -1 (no selection) gives 0.
			iCurChan = curChanCmboBx.SelectedIndex + 1;
		}
	}
}
