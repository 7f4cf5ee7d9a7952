/*
 * Lays out the channel-management fields and the DECT, wired aux, dosimeter, volume, radio and mic
 * panels, and hooks up their change handlers; every panel except volume starts disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Net.NetworkInformation;

using System.Diagnostics;

using System.IO.Ports;

namespace CustomerSW
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The channel-count spinner accepts 1 to 8 and starts at 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void InitializeComponentPart3()
        {
            label68.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label68.Location = new System.Drawing.Point(380, 15);
            label68.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(69, 28);
            label68.TabIndex = 19;
            label68.Text = "Number Of \r\nChannels";
            label68.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //noOfChannelsUpDown
            //
            noOfChannelsUpDown.Location = new System.Drawing.Point(451, 18);
            noOfChannelsUpDown.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            noOfChannelsUpDown.Maximum = new decimal(new int[] { 8, 0, 0, 0 });
            noOfChannelsUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            noOfChannelsUpDown.Name = "noOfChannelsUpDown";
            noOfChannelsUpDown.Size = new System.Drawing.Size(33, 20);
            noOfChannelsUpDown.TabIndex = 18;
            noOfChannelsUpDown.Value = new decimal(new int[] { 3, 0, 0, 0 });
            noOfChannelsUpDown.ValueChanged += new System.EventHandler(noOfChannelsUpDown_ValueChanged);
            //
            //pbxRadioBtn
            //
            pbxRadioBtn.AutoSize = true;
            pbxRadioBtn.Location = new System.Drawing.Point(681, 1);
            pbxRadioBtn.Margin = new System.Windows.Forms.Padding(2);
            pbxRadioBtn.Name = "pbxRadioBtn";
            pbxRadioBtn.Size = new System.Drawing.Size(94, 17);
            pbxRadioBtn.TabIndex = 16;
            pbxRadioBtn.TabStop = true;
            pbxRadioBtn.Text = "PBX Managed";
            pbxRadioBtn.UseVisualStyleBackColor = true;
            //
            //headSetListradioBtn
            //
            headSetListradioBtn.AutoSize = true;
            headSetListradioBtn.Checked = true;
            headSetListradioBtn.Location = new System.Drawing.Point(553, 1);
            headSetListradioBtn.Margin = new System.Windows.Forms.Padding(2);
            headSetListradioBtn.Name = "headSetListradioBtn";
            headSetListradioBtn.Size = new System.Drawing.Size(113, 17);
            headSetListradioBtn.TabIndex = 15;
            headSetListradioBtn.TabStop = true;
            headSetListradioBtn.Text = "Headset Managed";
            headSetListradioBtn.UseVisualStyleBackColor = true;
            headSetListradioBtn.CheckedChanged += new System.EventHandler(headSetListradioBtn_CheckedChanged);
            //
            //label67
            //
            label67.AutoSize = true;
            label67.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label67.Location = new System.Drawing.Point(423, 2);
            label67.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(127, 14);
            label67.TabIndex = 17;
            label67.Text = "Channel Management";
            label67.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //LabelCh3
            //
            LabelCh3.AutoSize = true;
            LabelCh3.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelCh3.Location = new System.Drawing.Point(801, 21);
            LabelCh3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            LabelCh3.Name = "LabelCh3";
            LabelCh3.Size = new System.Drawing.Size(31, 14);
            LabelCh3.TabIndex = 12;
            LabelCh3.Text = "Ch 3";
            LabelCh3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //LabelCh2
            //
            LabelCh2.AutoSize = true;
            LabelCh2.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelCh2.Location = new System.Drawing.Point(695, 21);
            LabelCh2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            LabelCh2.Name = "LabelCh2";
            LabelCh2.Size = new System.Drawing.Size(31, 14);
            LabelCh2.TabIndex = 11;
            LabelCh2.Text = "Ch 2";
            LabelCh2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //LabelCh1
            //
            LabelCh1.AutoSize = true;
            LabelCh1.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LabelCh1.Location = new System.Drawing.Point(594, 21);
            LabelCh1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            LabelCh1.Name = "LabelCh1";
            LabelCh1.Size = new System.Drawing.Size(31, 14);
            LabelCh1.TabIndex = 10;
            LabelCh1.Text = "Ch 1";
            LabelCh1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //TxtBoxExtension_3
            //
            TxtBoxExtension_3.Location = new System.Drawing.Point(746, 18);
            TxtBoxExtension_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            TxtBoxExtension_3.MaxLength = 4;
            TxtBoxExtension_3.Name = "TxtBoxExtension_3";
            TxtBoxExtension_3.Size = new System.Drawing.Size(49, 20);
            TxtBoxExtension_3.TabIndex = 8;
            TxtBoxExtension_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtBoxExtension_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtBoxExtension_3_KeyPress);
            //
            //TxtBoxExtension_2
            //
            TxtBoxExtension_2.Location = new System.Drawing.Point(640, 18);
            TxtBoxExtension_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            TxtBoxExtension_2.MaxLength = 4;
            TxtBoxExtension_2.Name = "TxtBoxExtension_2";
            TxtBoxExtension_2.Size = new System.Drawing.Size(49, 20);
            TxtBoxExtension_2.TabIndex = 7;
            TxtBoxExtension_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtBoxExtension_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtBoxExtension_2_KeyPress);
            //
            //TxtBoxExtension_1
            //
            TxtBoxExtension_1.BackColor = System.Drawing.SystemColors.Window;
            TxtBoxExtension_1.Location = new System.Drawing.Point(539, 18);
            TxtBoxExtension_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            TxtBoxExtension_1.MaxLength = 4;
            TxtBoxExtension_1.Name = "TxtBoxExtension_1";
            TxtBoxExtension_1.Size = new System.Drawing.Size(49, 20);
            TxtBoxExtension_1.TabIndex = 6;
            TxtBoxExtension_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            TxtBoxExtension_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TxtBoxExtension_1_KeyPress);
            //
            //label77
            //
            label77.AutoSize = true;
            label77.Font = new System.Drawing.Font("Arial", 9.75f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label77.Location = new System.Drawing.Point(17, 27);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(59, 16);
            label77.TabIndex = 0;
            label77.Text = "IP-DECT";
            //
            //shapeContainer28
            //
            shapeContainer28.Location = new System.Drawing.Point(0, 0);
            shapeContainer28.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer28.Name = "shapeContainer28";
            shapeContainer28.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.lineShape42,
			this.lineShape53,
			this.lineShape59,
			this.lineShape61
			});
            shapeContainer28.Size = new System.Drawing.Size(969, 73);
            shapeContainer28.TabIndex = 3;
            shapeContainer28.TabStop = false;
            //
            //lineShape42
            //
            lineShape42.BorderColor = System.Drawing.Color.Gray;
            lineShape42.Name = "lineShape42";
            lineShape42.X1 = 187;
            lineShape42.X2 = 187;
            lineShape42.Y1 = -1;
            lineShape42.Y2 = 102;
            //
            //lineShape53
            //
            lineShape53.BorderColor = System.Drawing.Color.Gray;
            lineShape53.Name = "lineShape53";
            lineShape53.X1 = 370;
            lineShape53.X2 = 370;
            lineShape53.Y1 = -2;
            lineShape53.Y2 = 101;
            //
            //lineShape59
            //
            lineShape59.BorderColor = System.Drawing.Color.Gray;
            lineShape59.Name = "lineShape27";
            lineShape59.X1 = 290;
            lineShape59.X2 = 290;
            lineShape59.Y1 = 0;
            lineShape59.Y2 = 102;
            //
            //lineShape61
            //
            lineShape61.BorderColor = System.Drawing.Color.Gray;
            lineShape61.Name = "lineShape25";
            lineShape61.X1 = 95;
            lineShape61.X2 = 95;
            lineShape61.Y1 = 0;
            lineShape61.Y2 = 102;
            //
            //dectPnl
            //
            dectPnl.BackColor = System.Drawing.Color.Gainsboro;
            dectPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dectPnl.Controls.Add(rfBandAmCkBx);
            dectPnl.Controls.Add(panel19);
            dectPnl.Controls.Add(label64);
            dectPnl.Controls.Add(ChannelEnableCkBx);
            dectPnl.Controls.Add(rssiQLCkBx);
            dectPnl.Controls.Add(shapeContainer25);
            dectPnl.Enabled = false;
            dectPnl.Location = new System.Drawing.Point(-2, 360);
            dectPnl.Margin = new System.Windows.Forms.Padding(2);
            dectPnl.Name = "dectPnl";
            dectPnl.Size = new System.Drawing.Size(973, 43);
            dectPnl.TabIndex = 21;
            //
            //rfBandAmCkBx
            //
            rfBandAmCkBx.AutoSize = true;
            rfBandAmCkBx.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rfBandAmCkBx.Location = new System.Drawing.Point(104, 22);
            rfBandAmCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            rfBandAmCkBx.Name = "rfBandAmCkBx";
            rfBandAmCkBx.Size = new System.Drawing.Size(69, 18);
            rfBandAmCkBx.TabIndex = 4;
            rfBandAmCkBx.Text = "RF Band";
            rfBandAmCkBx.UseVisualStyleBackColor = true;
            rfBandAmCkBx.CheckedChanged += new System.EventHandler(rfBandAmCkBx_CheckedChanged);
            //
            //panel19
            //
            panel19.Controls.Add(label59);
            panel19.Controls.Add(dectNarrowRBtn);
            panel19.Controls.Add(dectWideRBtn);
            panel19.Location = new System.Drawing.Point(378, 11);
            panel19.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(549, 26);
            panel19.TabIndex = 2;
            //
            //label59
            //
            label59.AutoSize = true;
            label59.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label59.Location = new System.Drawing.Point(6, 2);
            label59.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(81, 14);
            label59.TabIndex = 0;
            label59.Text = "RF Bandwidth";
            label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //dectNarrowRBtn
            //
            dectNarrowRBtn.AutoSize = true;
            dectNarrowRBtn.Location = new System.Drawing.Point(235, 0);
            dectNarrowRBtn.Margin = new System.Windows.Forms.Padding(2);
            dectNarrowRBtn.Name = "dectNarrowRBtn";
            dectNarrowRBtn.Size = new System.Drawing.Size(87, 17);
            dectNarrowRBtn.TabIndex = 1;
            dectNarrowRBtn.TabStop = true;
            dectNarrowRBtn.Text = "Narrow Band";
            dectNarrowRBtn.UseVisualStyleBackColor = true;
            dectNarrowRBtn.CheckedChanged += new System.EventHandler(dectNarrowRBtn_CheckedChanged);
            //
            //dectWideRBtn
            //
            dectWideRBtn.AutoSize = true;
            dectWideRBtn.Location = new System.Drawing.Point(134, 2);
            dectWideRBtn.Margin = new System.Windows.Forms.Padding(2);
            dectWideRBtn.Name = "dectWideRBtn";
            dectWideRBtn.Size = new System.Drawing.Size(78, 17);
            dectWideRBtn.TabIndex = 1;
            dectWideRBtn.TabStop = true;
            dectWideRBtn.Text = "Wide Band";
            dectWideRBtn.UseVisualStyleBackColor = true;
            dectWideRBtn.CheckedChanged += new System.EventHandler(dectWideRBtn_CheckedChanged);
            //
            //label64
            //
            label64.AutoSize = true;
            label64.Font = new System.Drawing.Font("Arial", 9.75f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label64.Location = new System.Drawing.Point(23, 11);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(49, 16);
            label64.TabIndex = 0;
            label64.Text = "DECT7";
            //
            //ChannelEnableCkBx
            //
            ChannelEnableCkBx.AutoSize = true;
            ChannelEnableCkBx.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ChannelEnableCkBx.Location = new System.Drawing.Point(190, 12);
            ChannelEnableCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ChannelEnableCkBx.Name = "ChannelEnableCkBx";
            ChannelEnableCkBx.Size = new System.Drawing.Size(71, 18);
            ChannelEnableCkBx.TabIndex = 1;
            ChannelEnableCkBx.Text = "Channel";
            ChannelEnableCkBx.UseVisualStyleBackColor = true;
            ChannelEnableCkBx.CheckedChanged += new System.EventHandler(ChannelEnableCkBx_CheckedChanged);
            //
            //rssiQLCkBx
            //
            rssiQLCkBx.AutoSize = true;
            rssiQLCkBx.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rssiQLCkBx.Location = new System.Drawing.Point(104, 3);
            rssiQLCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            rssiQLCkBx.Name = "rssiQLCkBx";
            rssiQLCkBx.Size = new System.Drawing.Size(50, 18);
            rssiQLCkBx.TabIndex = 1;
            rssiQLCkBx.Text = "RSSI";
            rssiQLCkBx.UseVisualStyleBackColor = true;
            rssiQLCkBx.CheckedChanged += new System.EventHandler(rssiQLCkBx_CheckedChanged);
            //
            //shapeContainer25
            //
            shapeContainer25.Location = new System.Drawing.Point(0, 0);
            shapeContainer25.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer25.Name = "shapeContainer25";
            shapeContainer25.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.lineShape64,
			this.lineShape60,
			this.lineShape62,
			this.lineShape63
			});
            shapeContainer25.Size = new System.Drawing.Size(969, 39);
            shapeContainer25.TabIndex = 3;
            shapeContainer25.TabStop = false;
            //
            //lineShape64
            //
            lineShape64.BorderColor = System.Drawing.Color.Gray;
            lineShape64.Name = "lineShape64";
            lineShape64.X1 = 370;
            lineShape64.X2 = 370;
            lineShape64.Y1 = -4;
            lineShape64.Y2 = 42;
            //
            //lineShape60
            //
            lineShape60.BorderColor = System.Drawing.Color.Gray;
            lineShape60.Name = "lineShape27";
            lineShape60.X1 = 290;
            lineShape60.X2 = 290;
            lineShape60.Y1 = 0;
            lineShape60.Y2 = 65;
            //
            //lineShape62
            //
            lineShape62.BorderColor = System.Drawing.Color.Gray;
            lineShape62.Name = "lineShape26";
            lineShape62.X1 = 187;
            lineShape62.X2 = 187;
            lineShape62.Y1 = 0;
            lineShape62.Y2 = 65;
            //
            //lineShape63
            //
            lineShape63.BorderColor = System.Drawing.Color.Gray;
            lineShape63.Name = "lineShape25";
            lineShape63.X1 = 95;
            lineShape63.X2 = 95;
            lineShape63.Y1 = 0;
            lineShape63.Y2 = 65;
            //
            //wiredAuxPnl
            //
            wiredAuxPnl.BackColor = System.Drawing.Color.Gainsboro;
            wiredAuxPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            wiredAuxPnl.Controls.Add(panel8);
            wiredAuxPnl.Controls.Add(label60);
            wiredAuxPnl.Controls.Add(shapeContainer21);
            wiredAuxPnl.Enabled = false;
            wiredAuxPnl.Location = new System.Drawing.Point(-2, 331);
            wiredAuxPnl.Margin = new System.Windows.Forms.Padding(2);
            wiredAuxPnl.Name = "wiredAuxPnl";
            wiredAuxPnl.Size = new System.Drawing.Size(973, 29);
            wiredAuxPnl.TabIndex = 18;
            //
            //panel8
            //
            panel8.Controls.Add(dectOutAuxOffRBtn);
            panel8.Controls.Add(dectOutAuxOnRBtn);
            panel8.Controls.Add(label29);
            panel8.Location = new System.Drawing.Point(378, 5);
            panel8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(549, 18);
            panel8.TabIndex = 2;
            //
            //dectOutAuxOffRBtn
            //
            dectOutAuxOffRBtn.AutoSize = true;
            dectOutAuxOffRBtn.Location = new System.Drawing.Point(235, 2);
            dectOutAuxOffRBtn.Margin = new System.Windows.Forms.Padding(2);
            dectOutAuxOffRBtn.Name = "dectOutAuxOffRBtn";
            dectOutAuxOffRBtn.Size = new System.Drawing.Size(39, 17);
            dectOutAuxOffRBtn.TabIndex = 1;
            dectOutAuxOffRBtn.TabStop = true;
            dectOutAuxOffRBtn.Text = "Off";
            dectOutAuxOffRBtn.UseVisualStyleBackColor = true;
            dectOutAuxOffRBtn.CheckedChanged += new System.EventHandler(dectOutAuxOffRBtn_CheckedChanged);
            //
            //dectOutAuxOnRBtn
            //
            dectOutAuxOnRBtn.AutoSize = true;
            dectOutAuxOnRBtn.Location = new System.Drawing.Point(134, 2);
            dectOutAuxOnRBtn.Margin = new System.Windows.Forms.Padding(2);
            dectOutAuxOnRBtn.Name = "dectOutAuxOnRBtn";
            dectOutAuxOnRBtn.Size = new System.Drawing.Size(39, 17);
            dectOutAuxOnRBtn.TabIndex = 1;
            dectOutAuxOnRBtn.TabStop = true;
            dectOutAuxOnRBtn.Text = "On";
            dectOutAuxOnRBtn.UseVisualStyleBackColor = true;
            dectOutAuxOnRBtn.CheckedChanged += new System.EventHandler(dectOutAuxOnRBtn_CheckedChanged);
            //
            //label29
            //
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label29.Location = new System.Drawing.Point(6, 3);
            label29.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label29.MaximumSize = new System.Drawing.Size(1120, 401);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(85, 14);
            label29.TabIndex = 0;
            label29.Text = "Audio Out Aux";
            label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label60
            //
            label60.AutoSize = true;
            label60.Font = new System.Drawing.Font("Arial", 9.75f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label60.Location = new System.Drawing.Point(10, 5);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(75, 16);
            label60.TabIndex = 0;
            label60.Text = "Wired Aux";
            //
            //shapeContainer21
            //
            shapeContainer21.Location = new System.Drawing.Point(0, 0);
            shapeContainer21.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer21.Name = "shapeContainer21";
            shapeContainer21.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.lineShape51,
			this.lineShape35,
			this.lineShape36,
			this.lineShape38
			});
            shapeContainer21.Size = new System.Drawing.Size(969, 25);
            shapeContainer21.TabIndex = 3;
            shapeContainer21.TabStop = false;
            //
            //lineShape51
            //
            lineShape51.BorderColor = System.Drawing.Color.Gray;
            lineShape51.Name = "lineShape51";
            lineShape51.X1 = 370;
            lineShape51.X2 = 370;
            lineShape51.Y1 = -3;
            lineShape51.Y2 = 31;
            //
            //lineShape35
            //
            lineShape35.BorderColor = System.Drawing.Color.Gray;
            lineShape35.Name = "lineShape27";
            lineShape35.X1 = 290;
            lineShape35.X2 = 290;
            lineShape35.Y1 = 0;
            lineShape35.Y2 = 65;
            //
            //lineShape36
            //
            lineShape36.BorderColor = System.Drawing.Color.Gray;
            lineShape36.Name = "lineShape26";
            lineShape36.X1 = 187;
            lineShape36.X2 = 187;
            lineShape36.Y1 = 0;
            lineShape36.Y2 = 65;
            //
            //lineShape38
            //
            lineShape38.BorderColor = System.Drawing.Color.Gray;
            lineShape38.Name = "lineShape25";
            lineShape38.X1 = 95;
            lineShape38.X2 = 95;
            lineShape38.Y1 = 0;
            lineShape38.Y2 = 65;
            //
            //dosPnl
            //
            dosPnl.BackColor = System.Drawing.Color.Gainsboro;
            dosPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dosPnl.Controls.Add(panel17);
            dosPnl.Controls.Add(dosCkBx);
            dosPnl.Controls.Add(label20);
            dosPnl.Controls.Add(shapeContainer9);
            dosPnl.Enabled = false;
            dosPnl.Location = new System.Drawing.Point(-2, 301);
            dosPnl.Margin = new System.Windows.Forms.Padding(2);
            dosPnl.Name = "dosPnl";
            dosPnl.Size = new System.Drawing.Size(973, 30);
            dosPnl.TabIndex = 18;
            //
            //panel17
            //
            panel17.Controls.Add(label55);
            panel17.Controls.Add(dosOffRBtn);
            panel17.Controls.Add(dosOnRBtn);
            panel17.Location = new System.Drawing.Point(378, 4);
            panel17.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(549, 22);
            panel17.TabIndex = 2;
            //
            //label55
            //
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label55.Location = new System.Drawing.Point(7, 5);
            label55.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(61, 14);
            label55.TabIndex = 0;
            label55.Text = "Activation";
            label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //dosOffRBtn
            //
            dosOffRBtn.AutoSize = true;
            dosOffRBtn.Location = new System.Drawing.Point(235, 3);
            dosOffRBtn.Margin = new System.Windows.Forms.Padding(2);
            dosOffRBtn.Name = "dosOffRBtn";
            dosOffRBtn.Size = new System.Drawing.Size(39, 17);
            dosOffRBtn.TabIndex = 1;
            dosOffRBtn.TabStop = true;
            dosOffRBtn.Text = "Off";
            dosOffRBtn.UseVisualStyleBackColor = true;
            dosOffRBtn.CheckedChanged += new System.EventHandler(dosOffRBtn_CheckedChanged);
            //
            //dosOnRBtn
            //
            dosOnRBtn.AutoSize = true;
            dosOnRBtn.Location = new System.Drawing.Point(134, 3);
            dosOnRBtn.Margin = new System.Windows.Forms.Padding(2);
            dosOnRBtn.Name = "dosOnRBtn";
            dosOnRBtn.Size = new System.Drawing.Size(39, 17);
            dosOnRBtn.TabIndex = 1;
            dosOnRBtn.TabStop = true;
            dosOnRBtn.Text = "On";
            dosOnRBtn.UseVisualStyleBackColor = true;
            dosOnRBtn.CheckedChanged += new System.EventHandler(dosOnRBtn_CheckedChanged);
            //
            //dosCkBx
            //
            dosCkBx.AutoSize = true;
            dosCkBx.Location = new System.Drawing.Point(104, 5);
            dosCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dosCkBx.Name = "dosCkBx";
            dosCkBx.Size = new System.Drawing.Size(59, 17);
            dosCkBx.TabIndex = 1;
            dosCkBx.Text = "Enable\r\n";
            dosCkBx.UseVisualStyleBackColor = true;
            dosCkBx.CheckedChanged += new System.EventHandler(dosCkBx_CheckedChanged);
            //
            //label20
            //
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Arial", 9.75f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.Location = new System.Drawing.Point(11, 5);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(72, 16);
            label20.TabIndex = 0;
            label20.Text = "Dosimeter";
            //
            //shapeContainer9
            //
            shapeContainer9.Location = new System.Drawing.Point(0, 0);
            shapeContainer9.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer9.Name = "shapeContainer9";
            shapeContainer9.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.lineShape50,
			this.lineShape24,
			this.lineShape23,
			this.lineShape22
			});
            shapeContainer9.Size = new System.Drawing.Size(969, 26);
            shapeContainer9.TabIndex = 3;
            shapeContainer9.TabStop = false;
            //
            //lineShape50
            //
            lineShape50.BorderColor = System.Drawing.Color.Gray;
            lineShape50.Name = "lineShape50";
            lineShape50.X1 = 370;
            lineShape50.X2 = 370;
            lineShape50.Y1 = -1;
            lineShape50.Y2 = 30;
            //
            //lineShape24
            //
            lineShape24.BorderColor = System.Drawing.Color.Gray;
            lineShape24.Name = "lineShape24";
            lineShape24.X1 = 95;
            lineShape24.X2 = 95;
            lineShape24.Y1 = 0;
            lineShape24.Y2 = 65;
            //
            //lineShape23
            //
            lineShape23.BorderColor = System.Drawing.Color.Gray;
            lineShape23.Name = "lineShape23";
            lineShape23.X1 = 187;
            lineShape23.X2 = 187;
            lineShape23.Y1 = 0;
            lineShape23.Y2 = 65;
            //
            //lineShape22
            //
            lineShape22.BorderColor = System.Drawing.Color.Gray;
            lineShape22.Name = "lineShape22";
            lineShape22.X1 = 290;
            lineShape22.X2 = 290;
            lineShape22.Y1 = 0;
            lineShape22.Y2 = 65;
            //
            //volumePnl
            //
            volumePnl.BackColor = System.Drawing.Color.Gainsboro;
            volumePnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            volumePnl.Controls.Add(panel18);
            volumePnl.Controls.Add(volStartupConfChkBx);
            volumePnl.Controls.Add(label70);
            volumePnl.Controls.Add(shapeContainer24);
            volumePnl.Location = new System.Drawing.Point(-2, 108);
            volumePnl.Margin = new System.Windows.Forms.Padding(2);
            volumePnl.Name = "volumePnl";
            volumePnl.Size = new System.Drawing.Size(973, 46);
            volumePnl.TabIndex = 19;
            //
            //panel18
            //
            panel18.Controls.Add(VolumeLbl);
            panel18.Controls.Add(label71);
            panel18.Controls.Add(Vol5_RB);
            panel18.Controls.Add(VolMax_RB);
            panel18.Controls.Add(VolMin_RB);
            panel18.Controls.Add(Vol4_RB);
            panel18.Controls.Add(Vol1_RB);
            panel18.Controls.Add(Vol3_RB);
            panel18.Controls.Add(Vol2_RB);
            panel18.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            panel18.Location = new System.Drawing.Point(378, 2);
            panel18.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(549, 37);
            panel18.TabIndex = 3;
            //
            //VolumeLbl
            //
            VolumeLbl.AutoSize = true;
            VolumeLbl.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            VolumeLbl.Location = new System.Drawing.Point(6, 3);
            VolumeLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            VolumeLbl.Name = "VolumeLbl";
            VolumeLbl.Size = new System.Drawing.Size(39, 14);
            VolumeLbl.TabIndex = 3;
            VolumeLbl.Text = "TBSet";
            VolumeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label71
            //
            label71.AutoSize = true;
            label71.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label71.Location = new System.Drawing.Point(6, 17);
            label71.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label71.Name = "label71";
            label71.Size = new System.Drawing.Size(46, 14);
            label71.TabIndex = 0;
            label71.Text = "Setting";
            label71.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            //
            //Vol5_RB

            //
            Vol5_RB.AutoSize = true;
            Vol5_RB.Location = new System.Drawing.Point(386, 8);
            Vol5_RB.Margin = new System.Windows.Forms.Padding(2);
            Vol5_RB.Name = "Vol5_RB";
            Vol5_RB.Size = new System.Drawing.Size(49, 18);
            Vol5_RB.TabIndex = 2;
            Vol5_RB.TabStop = true;
            Vol5_RB.Text = "Vol 5";
            Vol5_RB.UseVisualStyleBackColor = true;
            Vol5_RB.CheckedChanged += new System.EventHandler(Vol5_RB_CheckedChanged);
            //
            //VolMax_RB
            //
            VolMax_RB.AutoSize = true;
            VolMax_RB.Location = new System.Drawing.Point(448, 8);
            VolMax_RB.Margin = new System.Windows.Forms.Padding(2);
            VolMax_RB.Name = "VolMax_RB";
            VolMax_RB.Size = new System.Drawing.Size(45, 18);
            VolMax_RB.TabIndex = 1;
            VolMax_RB.TabStop = true;
            VolMax_RB.Text = "Max";
            VolMax_RB.UseVisualStyleBackColor = true;
            VolMax_RB.CheckedChanged += new System.EventHandler(VolMax_RB_CheckedChanged);
            //
            //VolMin_RB
            //
            VolMin_RB.AutoSize = true;
            VolMin_RB.Location = new System.Drawing.Point(86, 8);
            VolMin_RB.Margin = new System.Windows.Forms.Padding(2);
            VolMin_RB.Name = "VolMin_RB";
            VolMin_RB.Size = new System.Drawing.Size(41, 18);
            VolMin_RB.TabIndex = 1;
            VolMin_RB.TabStop = true;
            VolMin_RB.Text = "Min";
            VolMin_RB.UseVisualStyleBackColor = true;
            VolMin_RB.CheckedChanged += new System.EventHandler(VolMin_RB_CheckedChanged);
            //
            //Vol4_RB
            //
            Vol4_RB.AutoSize = true;
            Vol4_RB.Location = new System.Drawing.Point(325, 8);
            Vol4_RB.Margin = new System.Windows.Forms.Padding(2);
            Vol4_RB.Name = "Vol4_RB";
            Vol4_RB.Size = new System.Drawing.Size(49, 18);
            Vol4_RB.TabIndex = 1;
            Vol4_RB.TabStop = true;
            Vol4_RB.Text = "Vol 4";
            Vol4_RB.UseVisualStyleBackColor = true;
            Vol4_RB.CheckedChanged += new System.EventHandler(Vol4_RB_CheckedChanged);
            //
            //Vol1_RB
            //
            Vol1_RB.AutoSize = true;
            Vol1_RB.Location = new System.Drawing.Point(139, 8);
            Vol1_RB.Margin = new System.Windows.Forms.Padding(2);
            Vol1_RB.Name = "Vol1_RB";
            Vol1_RB.Size = new System.Drawing.Size(49, 18);
            Vol1_RB.TabIndex = 1;
            Vol1_RB.TabStop = true;
            Vol1_RB.Text = "Vol 1";
            Vol1_RB.UseVisualStyleBackColor = true;
            Vol1_RB.CheckedChanged += new System.EventHandler(Vol1_RB_CheckedChanged);
            //
            //Vol3_RB
            //
            Vol3_RB.AutoSize = true;
            Vol3_RB.Location = new System.Drawing.Point(262, 8);
            Vol3_RB.Margin = new System.Windows.Forms.Padding(2);
            Vol3_RB.Name = "Vol3_RB";
            Vol3_RB.Size = new System.Drawing.Size(49, 18);
            Vol3_RB.TabIndex = 1;
            Vol3_RB.TabStop = true;
            Vol3_RB.Text = "Vol 3";
            Vol3_RB.UseVisualStyleBackColor = true;
            Vol3_RB.CheckedChanged += new System.EventHandler(Vol3_RB_CheckedChanged);
            //
            //Vol2_RB
            //
            Vol2_RB.AutoSize = true;
            Vol2_RB.Location = new System.Drawing.Point(201, 8);
            Vol2_RB.Margin = new System.Windows.Forms.Padding(2);
            Vol2_RB.Name = "Vol2_RB";
            Vol2_RB.Size = new System.Drawing.Size(49, 18);
            Vol2_RB.TabIndex = 1;
            Vol2_RB.TabStop = true;
            Vol2_RB.Text = "Vol 2";
            Vol2_RB.UseVisualStyleBackColor = true;
            Vol2_RB.CheckedChanged += new System.EventHandler(Vol2_RB_CheckedChanged);
            //
            //volStartupConfChkBx
            //
            volStartupConfChkBx.AutoSize = true;
            volStartupConfChkBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            volStartupConfChkBx.Location = new System.Drawing.Point(300, 10);
            volStartupConfChkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            volStartupConfChkBx.Name = "volStartupConfChkBx";
            volStartupConfChkBx.Size = new System.Drawing.Size(59, 17);
            volStartupConfChkBx.TabIndex = 8;
            volStartupConfChkBx.Text = "Enable";
            volStartupConfChkBx.UseVisualStyleBackColor = true;
            volStartupConfChkBx.CheckedChanged += new System.EventHandler(volStartupConfChkBx_CheckedChanged);
            //
            //label70
            //
            label70.AutoSize = true;
            label70.Font = new System.Drawing.Font("Arial", 9.75f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label70.Location = new System.Drawing.Point(23, 9);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(56, 16);
            label70.TabIndex = 4;
            label70.Text = "Volume";
            //
            //shapeContainer24
            //
            shapeContainer24.Location = new System.Drawing.Point(0, 0);
            shapeContainer24.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer24.Name = "shapeContainer24";
            shapeContainer24.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.lineShape55,
			this.lineShape56,
			this.lineShape57,
			this.lineShape58
			});
            shapeContainer24.Size = new System.Drawing.Size(969, 42);
            shapeContainer24.TabIndex = 3;
            shapeContainer24.TabStop = false;
            //
            //lineShape55
            //
            lineShape55.BorderColor = System.Drawing.Color.Gray;
            lineShape55.Name = "lineShape46";
            lineShape55.X1 = 370;
            lineShape55.X2 = 370;
            lineShape55.Y1 = -1;
            lineShape55.Y2 = 61;
            //
            //lineShape56
            //
            lineShape56.BorderColor = System.Drawing.Color.Gray;
            lineShape56.Name = "lineShape19";
            lineShape56.X1 = 95;
            lineShape56.X2 = 95;
            lineShape56.Y1 = -1;
            lineShape56.Y2 = 61;
            //
            //lineShape57
            //
            lineShape57.BorderColor = System.Drawing.Color.Gray;
            lineShape57.Name = "lineShape14";
            lineShape57.X1 = 290;
            lineShape57.X2 = 290;
            lineShape57.Y1 = -1;
            lineShape57.Y2 = 61;
            //
            //lineShape58
            //
            lineShape58.BorderColor = System.Drawing.Color.Gray;
            lineShape58.Name = "lineShape13";
            lineShape58.X1 = 187;
            lineShape58.X2 = 187;
            lineShape58.Y1 = -1;
            lineShape58.Y2 = 61;
            //
            //radioPnl
            //
            radioPnl.BackColor = System.Drawing.Color.Gainsboro;
            radioPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            radioPnl.Controls.Add(panel16);
            radioPnl.Controls.Add(radioCkBx);
            radioPnl.Controls.Add(label18);
            radioPnl.Controls.Add(label19);
            radioPnl.Controls.Add(shapeContainer8);
            radioPnl.Enabled = false;
            radioPnl.Location = new System.Drawing.Point(-2, 259);
            radioPnl.Margin = new System.Windows.Forms.Padding(2);
            radioPnl.Name = "radioPnl";
            radioPnl.Size = new System.Drawing.Size(973, 42);
            radioPnl.TabIndex = 18;
            //
            //panel16
            //
            panel16.Controls.Add(label54);
            panel16.Controls.Add(intVoxRBtn);
            panel16.Controls.Add(radioPTTRBtn);
            panel16.Controls.Add(radioVoxRBtn);
            panel16.Controls.Add(intTogRBtn);
            panel16.Controls.Add(intPTTRBtn);
            panel16.Location = new System.Drawing.Point(378, 3);
            panel16.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(549, 31);
            panel16.TabIndex = 2;
            //
            //label54
            //
            label54.AutoSize = true;
            label54.Font = new System.Drawing.Font("Arial", 8.25f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label54.Location = new System.Drawing.Point(4, 4);
            label54.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(60, 28);
            label54.TabIndex = 0;
            label54.Text = "Radio /\r\n Intercom";
            label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //intVoxRBtn
            //
            intVoxRBtn.AutoSize = true;
            intVoxRBtn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            intVoxRBtn.Location = new System.Drawing.Point(355, 10);
            intVoxRBtn.Margin = new System.Windows.Forms.Padding(2);
            intVoxRBtn.Name = "intVoxRBtn";
            intVoxRBtn.Size = new System.Drawing.Size(91, 17);
            intVoxRBtn.TabIndex = 1;
            intVoxRBtn.TabStop = true;
            intVoxRBtn.Text = "Intercom VOX";
            intVoxRBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            intVoxRBtn.UseVisualStyleBackColor = true;
            intVoxRBtn.CheckedChanged += new System.EventHandler(intVoxRBtn_CheckedChanged);
            //
            //radioPTTRBtn
            //
            radioPTTRBtn.AutoSize = true;
            radioPTTRBtn.Location = new System.Drawing.Point(73, 10);
            radioPTTRBtn.Margin = new System.Windows.Forms.Padding(2);
            radioPTTRBtn.Name = "radioPTTRBtn";
            radioPTTRBtn.Size = new System.Drawing.Size(77, 17);
            radioPTTRBtn.TabIndex = 1;
            radioPTTRBtn.TabStop = true;
            radioPTTRBtn.Text = "Radio PTT";
            radioPTTRBtn.UseVisualStyleBackColor = true;
            radioPTTRBtn.CheckedChanged += new System.EventHandler(radioPTTRBtn_CheckedChanged);
            //
            //radioVoxRBtn
            //
            radioVoxRBtn.AutoSize = true;
            radioVoxRBtn.Location = new System.Drawing.Point(155, 10);
            radioVoxRBtn.Margin = new System.Windows.Forms.Padding(2);
            radioVoxRBtn.Name = "radioVoxRBtn";
            radioVoxRBtn.Size = new System.Drawing.Size(78, 17);
            radioVoxRBtn.TabIndex = 1;
            radioVoxRBtn.TabStop = true;
            radioVoxRBtn.Text = "Radio VOX";
            radioVoxRBtn.UseVisualStyleBackColor = true;
            radioVoxRBtn.CheckedChanged += new System.EventHandler(radioVoxRBtn_CheckedChanged);
            //
            //intTogRBtn
            //
            intTogRBtn.AutoSize = true;
            intTogRBtn.Location = new System.Drawing.Point(243, 10);
            intTogRBtn.Margin = new System.Windows.Forms.Padding(2);
            intTogRBtn.Name = "intTogRBtn";
            intTogRBtn.Size = new System.Drawing.Size(102, 17);
            intTogRBtn.TabIndex = 1;
            intTogRBtn.TabStop = true;
            intTogRBtn.Text = "Intercom Toggle";
            intTogRBtn.UseVisualStyleBackColor = true;
            intTogRBtn.CheckedChanged += new System.EventHandler(intTogRBtn_CheckedChanged);
            //
            //intPTTRBtn
            //
            intPTTRBtn.AutoSize = true;
            intPTTRBtn.Location = new System.Drawing.Point(455, 10);
            intPTTRBtn.Margin = new System.Windows.Forms.Padding(2);
            intPTTRBtn.Name = "intPTTRBtn";
            intPTTRBtn.Size = new System.Drawing.Size(90, 17);
            intPTTRBtn.TabIndex = 1;
            intPTTRBtn.TabStop = true;
            intPTTRBtn.Text = "Intercom PTT";
            intPTTRBtn.UseVisualStyleBackColor = true;
            intPTTRBtn.CheckedChanged += new System.EventHandler(intPTTRBtn_CheckedChanged);
            //
            //radioCkBx
            //
            radioCkBx.AutoSize = true;
            radioCkBx.Location = new System.Drawing.Point(104, 12);
            radioCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            radioCkBx.Name = "radioCkBx";
            radioCkBx.Size = new System.Drawing.Size(59, 17);
            radioCkBx.TabIndex = 1;
            radioCkBx.Text = "Enable\r\n";
            radioCkBx.UseVisualStyleBackColor = true;
            radioCkBx.CheckedChanged += new System.EventHandler(radioCkBx_CheckedChanged);
            //
            //label18
            //
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("Arial", 9.75f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.Location = new System.Drawing.Point(20, 4);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(53, 16);
            label18.TabIndex = 0;
            label18.Text = "Radio /";
            //
            //label19
            //
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Arial", 9.75f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(14, 17);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(64, 16);
            label19.TabIndex = 0;
            label19.Text = "Intercom";
            //
            //shapeContainer8
            //
            shapeContainer8.Location = new System.Drawing.Point(0, 0);
            shapeContainer8.Margin = new System.Windows.Forms.Padding(0);
            shapeContainer8.Name = "shapeContainer8";
            shapeContainer8.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
			this.lineShape49,
			this.lineShape21,
			this.lineShape18,
			this.lineShape17
			});
            shapeContainer8.Size = new System.Drawing.Size(969, 38);
            shapeContainer8.TabIndex = 3;
            shapeContainer8.TabStop = false;
            //
            //lineShape49
            //
            lineShape49.BorderColor = System.Drawing.Color.Gray;
            lineShape49.Name = "lineShape49";
            lineShape49.X1 = 370;
            lineShape49.X2 = 370;
            lineShape49.Y1 = -4;
            lineShape49.Y2 = 64;
            //
            //lineShape21
            //
            lineShape21.BorderColor = System.Drawing.Color.Gray;
            lineShape21.Name = "lineShape21";
            lineShape21.X1 = 95;
            lineShape21.X2 = 95;
            lineShape21.Y1 = 0;
            lineShape21.Y2 = 65;
            //
            //lineShape18
            //
            lineShape18.BorderColor = System.Drawing.Color.Gray;
            lineShape18.Name = "lineShape18";
            lineShape18.X1 = 290;
            lineShape18.X2 = 290;
            lineShape18.Y1 = 0;
            lineShape18.Y2 = 65;
            //
            //lineShape17
            //
            lineShape17.BorderColor = System.Drawing.Color.Gray;
            lineShape17.Name = "lineShape17";
            lineShape17.X1 = 187;
            lineShape17.X2 = 187;
            lineShape17.Y1 = 0;
            lineShape17.Y2 = 65;
            //
            //micPnl
            //
            micPnl.BackColor = System.Drawing.Color.Gainsboro;
            micPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            micPnl.Controls.Add(panel15);
            micPnl.Controls.Add(micCkBx);
            micPnl.Controls.Add(micQLCkBx);
            micPnl.Controls.Add(label17);
            micPnl.Controls.Add(label16);
            micPnl.Controls.Add(shapeContainer7);
            micPnl.Enabled = false;
            micPnl.Location = new System.Drawing.Point(-2, 203);
            micPnl.Margin = new System.Windows.Forms.Padding(2);
            micPnl.Name = "micPnl";
            micPnl.Size = new System.Drawing.Size(973, 56);
            micPnl.TabIndex = 18;
            //
            //panel15
            //
            panel15.Controls.Add(micAutoNRBtn);
            panel15.Controls.Add(mic95RBtn);
            panel15.Controls.Add(label53);
            panel15.Controls.Add(micAuto3RBtn);
            panel15.Controls.Add(mic110RBtn);
            panel15.Controls.Add(micFC6RBtn);
            panel15.Controls.Add(mic100RBtn);
            panel15.Controls.Add(micFC5RBtn);
            panel15.Controls.Add(micAuto2RBtn);
            panel15.Controls.Add(mic90RBtn);
            panel15.Controls.Add(micFC4RBtn);
            panel15.Controls.Add(micAuto1RBtn);
            panel15.Controls.Add(mic80RBtn);
            panel15.Controls.Add(micOnRBtn);
            panel15.Controls.Add(micOffRBtn);
            panel15.Location = new System.Drawing.Point(378, 2);
            panel15.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(577, 48);
            panel15.TabIndex = 2;
            //
            //micAutoNRBtn
            //
            micAutoNRBtn.AutoSize = true;
            micAutoNRBtn.Location = new System.Drawing.Point(478, 2);
            micAutoNRBtn.Margin = new System.Windows.Forms.Padding(2);
            micAutoNRBtn.Name = "micAutoNRBtn";
        }
    }
}
