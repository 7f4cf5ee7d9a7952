/*
 * Sets up the firmware, voice-prompt and base-station menu controls, hooks up their event
 * handlers, and then completes the form's layout.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;

namespace CustomerSW
{
    public partial class Form1 : Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.fwUpdateBtn.Name = "fwUpdateBtn";
            this.fwUpdateBtn.Size = new System.Drawing.Size(74, 20);
            this.fwUpdateBtn.TabIndex = 3;
            this.fwUpdateBtn.Text = "Program";
            this.fwUpdateBtn.UseVisualStyleBackColor = true;
            this.fwUpdateBtn.Click += new System.EventHandler(this.fwUpdateBtn_Click);
            // 
            // fwLocTxtBx
            // 
            this.fwLocTxtBx.Location = new System.Drawing.Point(326, 8);
            this.fwLocTxtBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fwLocTxtBx.Name = "fwLocTxtBx";
            this.fwLocTxtBx.Size = new System.Drawing.Size(466, 20);
            this.fwLocTxtBx.TabIndex = 2;
            // 
            // shapeContainer14
            // 
            this.shapeContainer14.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer14.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer14.Name = "shapeContainer14";
            this.shapeContainer14.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape32});
            this.shapeContainer14.Size = new System.Drawing.Size(969, 32);
            this.shapeContainer14.TabIndex = 4;
            this.shapeContainer14.TabStop = false;
            // 
            // lineShape32
            // 
            this.lineShape32.BorderColor = System.Drawing.Color.Gray;
            this.lineShape32.Name = "lineShape32";
            this.lineShape32.X1 = 118;
            this.lineShape32.X2 = 118;
            this.lineShape32.Y1 = -1;
            this.lineShape32.Y2 = 63;

            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.Gainsboro;
            this.panel28.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel28.Controls.Add(this.label32);
            this.panel28.Controls.Add(this.vpBrowseBtn);
            this.panel28.Controls.Add(this.vpUpdateBtn);
            this.panel28.Controls.Add(this.vpLocTxtBx);
            this.panel28.Controls.Add(this.shapeContainer13);
            this.panel28.Location = new System.Drawing.Point(-2, 111);
            this.panel28.Margin = new System.Windows.Forms.Padding(2);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(973, 40);
            this.panel28.TabIndex = 18;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(9, 9);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(99, 16);
            this.label32.TabIndex = 4;
            this.label32.Text = "Voice Prompts";
            // 
            // vpBrowseBtn
            // 
            this.vpBrowseBtn.Location = new System.Drawing.Point(135, 7);
            this.vpBrowseBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.vpBrowseBtn.Name = "vpBrowseBtn";
            this.vpBrowseBtn.Size = new System.Drawing.Size(74, 19);
            this.vpBrowseBtn.TabIndex = 3;
            this.vpBrowseBtn.Text = "Browse...";
            this.vpBrowseBtn.UseVisualStyleBackColor = true;
            this.vpBrowseBtn.Click += new System.EventHandler(this.vpBrowseBtn_Click);
            // 
            // vpUpdateBtn
            // 
            this.vpUpdateBtn.Location = new System.Drawing.Point(225, 7);
            this.vpUpdateBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.vpUpdateBtn.Name = "vpUpdateBtn";
            this.vpUpdateBtn.Size = new System.Drawing.Size(74, 22);
            this.vpUpdateBtn.TabIndex = 3;
            this.vpUpdateBtn.Text = "Program";
            this.vpUpdateBtn.UseVisualStyleBackColor = true;
            this.vpUpdateBtn.Click += new System.EventHandler(this.vpUpdateBtn_Click);
            // 
            // vpLocTxtBx
            // 
            this.vpLocTxtBx.Location = new System.Drawing.Point(326, 8);
            this.vpLocTxtBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.vpLocTxtBx.Name = "vpLocTxtBx";
            this.vpLocTxtBx.Size = new System.Drawing.Size(588, 20);
            this.vpLocTxtBx.TabIndex = 2;
            // 
            // shapeContainer13
            // 
            this.shapeContainer13.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer13.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer13.Name = "shapeContainer13";
            this.shapeContainer13.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape31});
            this.shapeContainer13.Size = new System.Drawing.Size(969, 36);
            this.shapeContainer13.TabIndex = 6;
            this.shapeContainer13.TabStop = false;
            // 
            // lineShape31
            // 
            this.lineShape31.BorderColor = System.Drawing.Color.Gray;
            this.lineShape31.Name = "lineShape31";
            this.lineShape31.X1 = 118;
            this.lineShape31.X2 = 118;
            this.lineShape31.Y1 = -1;
            this.lineShape31.Y2 = 62;
            // 
            // panel30
            // 
            this.panel30.BackColor = System.Drawing.Color.Silver;
            this.panel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel30.Controls.Add(this.label62);
            this.panel30.Controls.Add(this.label63);
            this.panel30.Controls.Add(this.shapeContainer15);
            this.panel30.Location = new System.Drawing.Point(-2, 80);
            this.panel30.Margin = new System.Windows.Forms.Padding(2);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(973, 35);
            this.panel30.TabIndex = 19;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(189, 8);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(50, 14);
            this.label62.TabIndex = 0;
            this.label62.Text = "Options";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.Location = new System.Drawing.Point(26, 6);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(67, 19);
            this.label63.TabIndex = 0;
            this.label63.Text = "Feature";
            // 
            // shapeContainer15
            // 
            this.shapeContainer15.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer15.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer15.Name = "shapeContainer15";
            this.shapeContainer15.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape37});
            this.shapeContainer15.Size = new System.Drawing.Size(969, 31);
            this.shapeContainer15.TabIndex = 2;
            this.shapeContainer15.TabStop = false;
            // 
            // lineShape37
            // 
            this.lineShape37.BorderColor = System.Drawing.Color.Gray;
            this.lineShape37.Name = "lineShape30";
            this.lineShape37.X1 = 118;
            this.lineShape37.X2 = 118;
            this.lineShape37.Y1 = 0;
            this.lineShape37.Y2 = 36;
            // 
            // adminFwStatLbl
            // 
            this.adminFwStatLbl.AutoSize = true;
            this.adminFwStatLbl.BackColor = System.Drawing.SystemColors.Desktop;
            this.adminFwStatLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adminFwStatLbl.ForeColor = System.Drawing.Color.White;
            this.adminFwStatLbl.Location = new System.Drawing.Point(792, 26);
            this.adminFwStatLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.adminFwStatLbl.Name = "adminFwStatLbl";
            this.adminFwStatLbl.Size = new System.Drawing.Size(126, 18);
            this.adminFwStatLbl.TabIndex = 2;
            this.adminFwStatLbl.Text = "Update Available";
            this.adminFwStatLbl.Visible = false;
            // 
            // adminIPEILbl
            // 
            this.adminIPEILbl.AutoSize = true;
            this.adminIPEILbl.BackColor = System.Drawing.SystemColors.Desktop;
            this.adminIPEILbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adminIPEILbl.ForeColor = System.Drawing.Color.White;
            this.adminIPEILbl.Location = new System.Drawing.Point(523, 26);
            this.adminIPEILbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.adminIPEILbl.Name = "adminIPEILbl";
            this.adminIPEILbl.Size = new System.Drawing.Size(114, 18);
            this.adminIPEILbl.TabIndex = 2;
            this.adminIPEILbl.Text = "00:00:00:00:00";
            this.adminIPEILbl.Visible = false;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.BackColor = System.Drawing.SystemColors.Desktop;
            this.label51.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.White;
            this.label51.Location = new System.Drawing.Point(474, 25);
            this.label51.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(45, 19);
            this.label51.TabIndex = 6;
            this.label51.Text = "IPEI:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.SystemColors.Desktop;
            this.label35.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(641, 26);
            this.label35.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(139, 19);
            this.label35.TabIndex = 6;
            this.label35.Text = "Firmware Status:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.SystemColors.Desktop;
            this.label52.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.White;
            this.label52.Location = new System.Drawing.Point(162, 25);
            this.label52.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(123, 19);
            this.label52.TabIndex = 0;
            this.label52.Text = "Serial Number:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.SystemColors.Desktop;
            this.label58.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label58.ForeColor = System.Drawing.Color.White;
            this.label58.Location = new System.Drawing.Point(11, 25);
            this.label58.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(61, 19);
            this.label58.TabIndex = 0;
            this.label58.Text = "Model:";
            // 
            // adminProdLbl
            // 
            this.adminProdLbl.AutoSize = true;
            this.adminProdLbl.BackColor = System.Drawing.SystemColors.Desktop;
            this.adminProdLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adminProdLbl.ForeColor = System.Drawing.Color.White;
            this.adminProdLbl.Location = new System.Drawing.Point(75, 25);
            this.adminProdLbl.Name = "adminProdLbl";
            this.adminProdLbl.Size = new System.Drawing.Size(68, 18);
            this.adminProdLbl.TabIndex = 2;
            this.adminProdLbl.Text = "APX377";
            this.adminProdLbl.Visible = false;
            // 
            // adminSnLbl
            // 
            this.adminSnLbl.AutoSize = true;
            this.adminSnLbl.BackColor = System.Drawing.SystemColors.Desktop;
            this.adminSnLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adminSnLbl.ForeColor = System.Drawing.Color.White;
            this.adminSnLbl.Location = new System.Drawing.Point(298, 25);
            this.adminSnLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.adminSnLbl.Name = "adminSnLbl";
            this.adminSnLbl.Size = new System.Drawing.Size(160, 18);
            this.adminSnLbl.TabIndex = 3;
            this.adminSnLbl.Text = "K1J02-A447-SN0014";
            this.adminSnLbl.Visible = false;
            // 
            // shapeContainer16
            // 
            this.shapeContainer16.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer16.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer16.Name = "shapeContainer16";
            this.shapeContainer16.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rectangleShape6});
            this.shapeContainer16.Size = new System.Drawing.Size(977, 883);
            this.shapeContainer16.TabIndex = 0;
            this.shapeContainer16.TabStop = false;
            // 
            // rectangleShape6
            // 
            this.rectangleShape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(47)))));
            this.rectangleShape6.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape6.FillColor = System.Drawing.Color.White;
            this.rectangleShape6.Location = new System.Drawing.Point(-1, -4);
            this.rectangleShape6.Name = "rectangleShape5";
            this.rectangleShape6.Size = new System.Drawing.Size(971, 95);
            // 
            // bsMenuPnl
            // 
            this.bsMenuPnl.Controls.Add(this.panel20);
            this.bsMenuPnl.Controls.Add(this.bStationModePnl);
            this.bsMenuPnl.Controls.Add(this.panel25);
            this.bsMenuPnl.Controls.Add(this.panel13);
            this.bsMenuPnl.Controls.Add(this.shapeContainer12);
            this.bsMenuPnl.Location = new System.Drawing.Point(3149, 25);
            this.bsMenuPnl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bsMenuPnl.Name = "bsMenuPnl";
            this.bsMenuPnl.Size = new System.Drawing.Size(977, 880);
            this.bsMenuPnl.TabIndex = 11;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.Silver;
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel20.Controls.Add(this.menuDefBSBtn);
            this.panel20.Controls.Add(this.label4);
            this.panel20.Controls.Add(this.label27);
            this.panel20.Controls.Add(this.shapeContainer20);
            this.panel20.Location = new System.Drawing.Point(0, 80);
            this.panel20.Margin = new System.Windows.Forms.Padding(2);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(973, 35);
            this.panel20.TabIndex = 19;
            // 
            // menuDefBSBtn
            // 
            this.menuDefBSBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.menuDefBSBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.menuDefBSBtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuDefBSBtn.ForeColor = System.Drawing.Color.Black;
            this.menuDefBSBtn.Location = new System.Drawing.Point(794, 2);
            this.menuDefBSBtn.Margin = new System.Windows.Forms.Padding(2);
            this.menuDefBSBtn.Name = "menuDefBSBtn";
            this.menuDefBSBtn.Size = new System.Drawing.Size(130, 22);
            this.menuDefBSBtn.TabIndex = 2;
            this.menuDefBSBtn.Text = "Menu Defaults";
            this.menuDefBSBtn.UseVisualStyleBackColor = false;
            this.menuDefBSBtn.Click += new System.EventHandler(this.menuDefBSBtn_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(159, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Options";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(26, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 19);
            this.label27.TabIndex = 0;
            this.label27.Text = "Feature";
            // 
            // shapeContainer20
            // 
            this.shapeContainer20.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer20.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer20.Name = "shapeContainer20";
            this.shapeContainer20.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape43});
            this.shapeContainer20.Size = new System.Drawing.Size(969, 31);
            this.shapeContainer20.TabIndex = 1;
            this.shapeContainer20.TabStop = false;
            // 
            // lineShape43
            // 
            this.lineShape43.BorderColor = System.Drawing.Color.Gray;
            this.lineShape43.Name = "lineShape20";
            this.lineShape43.X1 = 118;
            this.lineShape43.X2 = 118;
            this.lineShape43.Y1 = 0;
            this.lineShape43.Y2 = 36;

            // 
            // bStationModePnl
            // 
            this.bStationModePnl.BackColor = System.Drawing.Color.Gainsboro;
            this.bStationModePnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bStationModePnl.Controls.Add(this.panel33);
            this.bStationModePnl.Controls.Add(this.label48);
            this.bStationModePnl.Controls.Add(this.shapeContainer17);
            this.bStationModePnl.Location = new System.Drawing.Point(0, 113);
            this.bStationModePnl.Margin = new System.Windows.Forms.Padding(2);
            this.bStationModePnl.Name = "bStationModePnl";
            this.bStationModePnl.Size = new System.Drawing.Size(930, 605);
            this.bStationModePnl.TabIndex = 18;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.bsChanComboBx);
            this.panel33.Controls.Add(this.label6);
            this.panel33.Controls.Add(this.label46);
            this.panel33.Controls.Add(this.legIntercomRBtn);
            this.panel33.Controls.Add(this.intercomRBtn);
            this.panel33.Controls.Add(this.comHubRBtn);
            this.panel33.Location = new System.Drawing.Point(153, 0);
            this.panel33.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(631, 42);
            this.panel33.TabIndex = 2;
            // 
            // bsChanComboBx
            // 
            this.bsChanComboBx.FormattingEnabled = true;
            this.bsChanComboBx.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.bsChanComboBx.Location = new System.Drawing.Point(144, 15);
            this.bsChanComboBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bsChanComboBx.Name = "bsChanComboBx";
            this.bsChanComboBx.Size = new System.Drawing.Size(35, 21);
            this.bsChanComboBx.TabIndex = 2;
            this.bsChanComboBx.Visible = false;
            this.bsChanComboBx.SelectedIndexChanged += new System.EventHandler(this.bsChanComboBx_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(73, 17);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "# Channels";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(4, 17);
            this.label46.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(49, 14);
            this.label46.TabIndex = 0;
            this.label46.Text = "Setting:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // legIntercomRBtn
            // 
            this.legIntercomRBtn.AutoSize = true;
            this.legIntercomRBtn.Location = new System.Drawing.Point(402, 16);
            this.legIntercomRBtn.Margin = new System.Windows.Forms.Padding(2);
            this.legIntercomRBtn.Name = "legIntercomRBtn";
            this.legIntercomRBtn.Size = new System.Drawing.Size(104, 17);
            this.legIntercomRBtn.TabIndex = 1;
            this.legIntercomRBtn.TabStop = true;
            this.legIntercomRBtn.Text = "Legacy Intercom";
            this.legIntercomRBtn.UseVisualStyleBackColor = true;
            this.legIntercomRBtn.CheckedChanged += new System.EventHandler(this.legIntercomRBtn_CheckedChanged);
            // 
            // intercomRBtn
            // 
            this.intercomRBtn.AutoSize = true;
            this.intercomRBtn.Location = new System.Drawing.Point(297, 16);
            this.intercomRBtn.Margin = new System.Windows.Forms.Padding(2);
            this.intercomRBtn.Name = "intercomRBtn";
            this.intercomRBtn.Size = new System.Drawing.Size(66, 17);
            this.intercomRBtn.TabIndex = 1;
            this.intercomRBtn.TabStop = true;
            this.intercomRBtn.Text = "Intercom";
            this.intercomRBtn.UseVisualStyleBackColor = true;
            this.intercomRBtn.CheckedChanged += new System.EventHandler(this.intercomRBtn_CheckedChanged);
            // 
            // comHubRBtn
            // 
            this.comHubRBtn.AutoSize = true;
            this.comHubRBtn.Location = new System.Drawing.Point(187, 16);
            this.comHubRBtn.Margin = new System.Windows.Forms.Padding(2);
            this.comHubRBtn.Name = "comHubRBtn";
            this.comHubRBtn.Size = new System.Drawing.Size(64, 17);
            this.comHubRBtn.TabIndex = 1;
            this.comHubRBtn.TabStop = true;
            this.comHubRBtn.Text = "Comhub";
            this.comHubRBtn.UseVisualStyleBackColor = true;
            this.comHubRBtn.CheckedChanged += new System.EventHandler(this.comHubRBtn_CheckedChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(37, 16);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(43, 16);
            this.label48.TabIndex = 0;
            this.label48.Text = "Mode";
            // 
            // shapeContainer17
            // 
            this.shapeContainer17.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer17.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer17.Name = "shapeContainer17";
            this.shapeContainer17.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape44});
            this.shapeContainer17.Size = new System.Drawing.Size(926, 601);
            this.shapeContainer17.TabIndex = 3;
            this.shapeContainer17.TabStop = false;
            // 
            // lineShape44
            // 
            this.lineShape44.BorderColor = System.Drawing.Color.Gray;
            this.lineShape44.Name = "lineShape16";
            this.lineShape44.X1 = 118;
            this.lineShape44.X2 = 118;
            this.lineShape44.Y1 = -1;
            this.lineShape44.Y2 = 561;
            // 
            // panel25
            // 
            this.panel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(47)))));
            this.panel25.Controls.Add(this.menuBSSnLbl);
            this.panel25.Controls.Add(this.menuBSFwStatLbl);
            this.panel25.Controls.Add(this.menuBsIPEILbl);
            this.panel25.Controls.Add(this.label34);
            this.panel25.Controls.Add(this.menuBSProdLbl);
            this.panel25.Controls.Add(this.label36);
            this.panel25.Controls.Add(this.label37);
            this.panel25.Controls.Add(this.label39);
            this.panel25.Location = new System.Drawing.Point(8, 9);
            this.panel25.Margin = new System.Windows.Forms.Padding(2);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(929, 20);
            this.panel25.TabIndex = 17;
            // 
            // menuBSSnLbl
            // 
            this.menuBSSnLbl.AutoSize = true;
            this.menuBSSnLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuBSSnLbl.ForeColor = System.Drawing.Color.White;
            this.menuBSSnLbl.Location = new System.Drawing.Point(293, 4);
            this.menuBSSnLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.menuBSSnLbl.Name = "menuBSSnLbl";
            this.menuBSSnLbl.Size = new System.Drawing.Size(160, 18);
            this.menuBSSnLbl.TabIndex = 3;
            this.menuBSSnLbl.Text = "K1J02-A447-SN0014";
            this.menuBSSnLbl.Visible = false;
            // 
            // menuBSFwStatLbl
            // 
            this.menuBSFwStatLbl.AutoSize = true;
            this.menuBSFwStatLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuBSFwStatLbl.ForeColor = System.Drawing.Color.White;
            this.menuBSFwStatLbl.Location = new System.Drawing.Point(802, 4);
            this.menuBSFwStatLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.menuBSFwStatLbl.Name = "menuBSFwStatLbl";
            this.menuBSFwStatLbl.Size = new System.Drawing.Size(126, 18);
            this.menuBSFwStatLbl.TabIndex = 2;
            this.menuBSFwStatLbl.Text = "Update Available";
            this.menuBSFwStatLbl.Visible = false;
            // 
            // menuBsIPEILbl
            // 
            this.menuBsIPEILbl.AutoSize = true;
            this.menuBsIPEILbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuBsIPEILbl.ForeColor = System.Drawing.Color.White;
            this.menuBsIPEILbl.Location = new System.Drawing.Point(523, 4);
            this.menuBsIPEILbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.menuBsIPEILbl.Name = "menuBsIPEILbl";
            this.menuBsIPEILbl.Size = new System.Drawing.Size(114, 18);
            this.menuBsIPEILbl.TabIndex = 2;
            this.menuBsIPEILbl.Text = "00:00:00:00:00";
            this.menuBsIPEILbl.Visible = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(670, 4);
            this.label34.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(139, 19);
            this.label34.TabIndex = 6;
            this.label34.Text = "Firmware Status:";
            // 
            // menuBSProdLbl
            // 
            this.menuBSProdLbl.AutoSize = true;
            this.menuBSProdLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuBSProdLbl.ForeColor = System.Drawing.Color.White;
            this.menuBSProdLbl.Location = new System.Drawing.Point(59, 4);
            this.menuBSProdLbl.Name = "menuBSProdLbl";
            this.menuBSProdLbl.Size = new System.Drawing.Size(68, 18);
            this.menuBSProdLbl.TabIndex = 2;
            this.menuBSProdLbl.Text = "APX377";
            this.menuBSProdLbl.Visible = false;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(483, 4);
            this.label36.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(45, 19);
            this.label36.TabIndex = 6;
            this.label36.Text = "IPEI:";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.White;
            this.label37.Location = new System.Drawing.Point(178, 4);
            this.label37.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(123, 19);
            this.label37.TabIndex = 0;
            this.label37.Text = "Serial Number:";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.White;
            this.label39.Location = new System.Drawing.Point(4, 4);
            this.label39.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(61, 19);
            this.label39.TabIndex = 0;
            this.label39.Text = "Model:";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(47)))));
            this.panel13.Controls.Add(this.bsMenuProgBar);
            this.panel13.Controls.Add(this.bsReadMenuBtn);
            this.panel13.Controls.Add(this.bsWriteMenuBtn);
            this.panel13.Location = new System.Drawing.Point(8, 34);
            this.panel13.Margin = new System.Windows.Forms.Padding(2);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(929, 31);
            this.panel13.TabIndex = 18;
            // 
            // bsMenuProgBar
            // 
            this.bsMenuProgBar.Location = new System.Drawing.Point(220, 4);
            this.bsMenuProgBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bsMenuProgBar.Name = "bsMenuProgBar";
            this.bsMenuProgBar.Size = new System.Drawing.Size(708, 22);
            this.bsMenuProgBar.TabIndex = 1;
            // 
            // bsReadMenuBtn
            // 
            this.bsReadMenuBtn.BackColor = System.Drawing.Color.SteelBlue;
            this.bsReadMenuBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bsReadMenuBtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsReadMenuBtn.ForeColor = System.Drawing.Color.White;
            this.bsReadMenuBtn.Location = new System.Drawing.Point(109, 3);
            this.bsReadMenuBtn.Margin = new System.Windows.Forms.Padding(2);
            this.bsReadMenuBtn.Name = "bsReadMenuBtn";
            this.bsReadMenuBtn.Size = new System.Drawing.Size(98, 25);
            this.bsReadMenuBtn.TabIndex = 0;
            this.bsReadMenuBtn.Text = "Read Menus";
            this.bsReadMenuBtn.UseVisualStyleBackColor = false;
            this.bsReadMenuBtn.Click += new System.EventHandler(this.bsReadMenuBtn_Click);
            // 
            // bsWriteMenuBtn
            // 
            this.bsWriteMenuBtn.BackColor = System.Drawing.Color.Gold;
            this.bsWriteMenuBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.bsWriteMenuBtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bsWriteMenuBtn.Location = new System.Drawing.Point(0, 3);
            this.bsWriteMenuBtn.Margin = new System.Windows.Forms.Padding(2);
            this.bsWriteMenuBtn.Name = "bsWriteMenuBtn";
            this.bsWriteMenuBtn.Size = new System.Drawing.Size(98, 25);
            this.bsWriteMenuBtn.TabIndex = 0;
            this.bsWriteMenuBtn.Text = "Write Menus";
            this.bsWriteMenuBtn.UseVisualStyleBackColor = false;
            this.bsWriteMenuBtn.Click += new System.EventHandler(this.bsWriteMenuBtn_Click);
            // 
            // shapeContainer12
            // 
            this.shapeContainer12.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer12.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer12.Name = "shapeContainer12";
            this.shapeContainer12.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rectangleShape5});
            this.shapeContainer12.Size = new System.Drawing.Size(977, 880);
            this.shapeContainer12.TabIndex = 0;
            this.shapeContainer12.TabStop = false;
            // 
            // rectangleShape5
            // 
            this.rectangleShape5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(47)))));
            this.rectangleShape5.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape5.FillColor = System.Drawing.Color.White;
            this.rectangleShape5.Location = new System.Drawing.Point(0, 1);
            this.rectangleShape5.Name = "rectangleShape5";
            this.rectangleShape5.Size = new System.Drawing.Size(1001, 101);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(3836, 1052);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.bsMenuPnl);
            this.Controls.Add(this.programPanel);
            this.Controls.Add(this.adminPnl);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.customizePanel);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.shapeContainer2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Evrira Configuration Utility";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.customizePanel.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.DualVolume_Pnl.ResumeLayout(false);
            this.DualVolume_Pnl.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.AutoSHutdown_Pnl.ResumeLayout(false);
            this.AutoSHutdown_Pnl.PerformLayout();
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.SplitPTT_Pnl.ResumeLayout(false);
            this.SplitPTT_Pnl.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.MultiBase_Pnl.ResumeLayout(false);
            this.MultiBase_Pnl.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.listenThruPnl.ResumeLayout(false);
            this.listenThruPnl.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.LT_VolumePnl.ResumeLayout(false);
            this.LT_VolumePnl.PerformLayout();
            this.IPDECT_EXT_PANEL.ResumeLayout(false);
            this.IPDECT_EXT_PANEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.noOfChannelsUpDown)).EndInit();
            this.dectPnl.ResumeLayout(false);
            this.dectPnl.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.wiredAuxPnl.ResumeLayout(false);
            this.wiredAuxPnl.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.dosPnl.ResumeLayout(false);
            this.dosPnl.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.volumePnl.ResumeLayout(false);
            this.volumePnl.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.radioPnl.ResumeLayout(false);
            this.radioPnl.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.micPnl.ResumeLayout(false);
            this.micPnl.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.RegLockoutPnl.ResumeLayout(false);
            this.RegLockoutPnl.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.programPanel.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.subscriptPnl.ResumeLayout(false);
            this.subscriptPnl.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.adminPnl.ResumeLayout(false);
            this.adminPnl.PerformLayout();
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.bsMenuPnl.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.bStationModePnl.ResumeLayout(false);
            this.bStationModePnl.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
