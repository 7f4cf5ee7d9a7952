/*
 * Lays out the menu panels and hooks each control's change event to its handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Microsoft.VisualBasic;
namespace CustomerSW
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every control field used here must already be constructed before this runs.
		/// </summary>
		private void InitializeComponentPart2()
		{
			//
			//MultiBase_Pnl
			//
			this.MultiBase_Pnl.BackColor = Color.Gainsboro;
			this.MultiBase_Pnl.BorderStyle = BorderStyle.Fixed3D;
			this.MultiBase_Pnl.Controls.Add(this.ManualBaselabel);
			this.MultiBase_Pnl.Controls.Add(this.manualBaseSelectComboBox);
			this.MultiBase_Pnl.Controls.Add(this.QL_ActiveSubscriptionChkBx);
			this.MultiBase_Pnl.Controls.Add(this.panel6);
			this.MultiBase_Pnl.Controls.Add(this.AM_MultiBaseChkBx);
			this.MultiBase_Pnl.Controls.Add(this.label74);
			this.MultiBase_Pnl.Controls.Add(this.shapeContainer1);
			this.MultiBase_Pnl.Enabled = false;
			this.MultiBase_Pnl.Location = new System.Drawing.Point(-2, 445);
			this.MultiBase_Pnl.Margin = new System.Windows.Forms.Padding(2);
			this.MultiBase_Pnl.Name = "MultiBase_Pnl";
			this.MultiBase_Pnl.Size = new System.Drawing.Size(973, 63);
			this.MultiBase_Pnl.TabIndex = 22;
			this.MultiBase_Pnl.Visible = false;
			//
			//ManualBaselabel
			//
			this.ManualBaselabel.AutoSize = true;
			this.ManualBaselabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ManualBaselabel.Location = new System.Drawing.Point(299, 2);
			this.ManualBaselabel.Name = "ManualBaselabel";
			this.ManualBaselabel.Size = new System.Drawing.Size(53, 32);
			this.ManualBaselabel.TabIndex = 35;
			this.ManualBaselabel.Text = " Base \r\nStation";
			//
			//manualBaseSelectComboBox
			//
			this.manualBaseSelectComboBox.BackColor = SystemColors.Window;
			this.manualBaseSelectComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.manualBaseSelectComboBox.FormattingEnabled = true;
			this.manualBaseSelectComboBox.Items.AddRange(new object[] {
			"1",
			"2",
			"3",
			"4"});
			this.manualBaseSelectComboBox.Location = new System.Drawing.Point(302, 35);
			this.manualBaseSelectComboBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.manualBaseSelectComboBox.MaxDropDownItems = 9;
			this.manualBaseSelectComboBox.Name = "manualBaseSelectComboBox";
			this.manualBaseSelectComboBox.Size = new System.Drawing.Size(47, 21);
			this.manualBaseSelectComboBox.TabIndex = 34;
			this.manualBaseSelectComboBox.SelectedIndexChanged += new System.EventHandler(manBaseSelectChange);
			//
			//QL_ActiveSubscriptionChkBx
			//
			this.QL_ActiveSubscriptionChkBx.AutoSize = true;
			this.QL_ActiveSubscriptionChkBx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.QL_ActiveSubscriptionChkBx.Location = new System.Drawing.Point(190, 18);
			this.QL_ActiveSubscriptionChkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.QL_ActiveSubscriptionChkBx.Name = "QL_ActiveSubscriptionChkBx";
			this.QL_ActiveSubscriptionChkBx.Size = new System.Drawing.Size(96, 32);
			this.QL_ActiveSubscriptionChkBx.TabIndex = 4;
			this.QL_ActiveSubscriptionChkBx.Text = "Active \r\nSubscription";
			this.QL_ActiveSubscriptionChkBx.UseVisualStyleBackColor = true;
			this.QL_ActiveSubscriptionChkBx.CheckedChanged += new System.EventHandler(QL_ActiveSubscriptionChkBx_CheckStateChanged);
			//
			//panel6
			//
			this.panel6.Controls.Add(this.MultiBase4BaseBtn);
			this.panel6.Controls.Add(this.MultiBase3BaseBtn);
			this.panel6.Controls.Add(this.MultiBase2BaseBtn);
			this.panel6.Controls.Add(this.MultiBaseDisableBtn);
			this.panel6.Controls.Add(this.label72);
			this.panel6.Controls.Add(this.label73);
			this.panel6.Controls.Add(this.MultiBaseAutoBtn);
			this.panel6.Location = new System.Drawing.Point(378, 11);
			this.panel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(549, 48);
			this.panel6.TabIndex = 2;
			//
			//MultiBase4BaseBtn
			//
			this.MultiBase4BaseBtn.AutoSize = true;
			this.MultiBase4BaseBtn.Location = new System.Drawing.Point(440, 15);
			this.MultiBase4BaseBtn.Margin = new System.Windows.Forms.Padding(2);
			this.MultiBase4BaseBtn.Name = "MultiBase4BaseBtn";
			this.MultiBase4BaseBtn.Size = new System.Drawing.Size(94, 17);
			this.MultiBase4BaseBtn.TabIndex = 6;
			this.MultiBase4BaseBtn.Text = "4 Base Station";
			this.MultiBase4BaseBtn.UseVisualStyleBackColor = true;
			this.MultiBase4BaseBtn.CheckedChanged += new System.EventHandler(MultiBaseBtn_CheckedChanged);
			//
			//MultiBase3BaseBtn
			//
			this.MultiBase3BaseBtn.AutoSize = true;
			this.MultiBase3BaseBtn.Location = new System.Drawing.Point(346, 15);
			this.MultiBase3BaseBtn.Margin = new System.Windows.Forms.Padding(2);
			this.MultiBase3BaseBtn.Name = "MultiBase3BaseBtn";
			this.MultiBase3BaseBtn.Size = new System.Drawing.Size(94, 17);
			this.MultiBase3BaseBtn.TabIndex = 5;
			this.MultiBase3BaseBtn.Text = "3 Base Station";
			this.MultiBase3BaseBtn.UseVisualStyleBackColor = true;
			this.MultiBase3BaseBtn.CheckedChanged += new System.EventHandler(MultiBaseBtn_CheckedChanged);
			//
			//MultiBase2BaseBtn
			//
			this.MultiBase2BaseBtn.AutoSize = true;
			this.MultiBase2BaseBtn.Location = new System.Drawing.Point(252, 15);
			this.MultiBase2BaseBtn.Margin = new System.Windows.Forms.Padding(2);
			this.MultiBase2BaseBtn.Name = "MultiBase2BaseBtn";
			this.MultiBase2BaseBtn.Size = new System.Drawing.Size(94, 17);
			this.MultiBase2BaseBtn.TabIndex = 4;
			this.MultiBase2BaseBtn.Text = "2 Base Station";
			this.MultiBase2BaseBtn.UseVisualStyleBackColor = true;
			this.MultiBase2BaseBtn.CheckedChanged += new System.EventHandler(MultiBaseBtn_CheckedChanged);
			//
			//MultiBaseDisableBtn
			//
			this.MultiBaseDisableBtn.AutoSize = true;
			this.MultiBaseDisableBtn.Location = new System.Drawing.Point(120, 15);
			this.MultiBaseDisableBtn.Margin = new System.Windows.Forms.Padding(2);
			this.MultiBaseDisableBtn.Name = "MultiBaseDisableBtn";
			this.MultiBaseDisableBtn.Size = new System.Drawing.Size(60, 17);
			this.MultiBaseDisableBtn.TabIndex = 3;
			this.MultiBaseDisableBtn.Text = "Disable";
			this.MultiBaseDisableBtn.UseVisualStyleBackColor = true;
			this.MultiBaseDisableBtn.CheckedChanged += new System.EventHandler(MultiBaseBtn_CheckedChanged);
			//
			//label72
			//
			this.label72.AutoSize = true;
			this.label72.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label72.Location = new System.Drawing.Point(6, 10);
			this.label72.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label72.Name = "label72";
			this.label72.Size = new System.Drawing.Size(105, 28);
			this.label72.TabIndex = 2;
			this.label72.Text = "Multi Basestation \r\nConfig";
			this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label73
			//
			this.label73.Location = new System.Drawing.Point(3, 3);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(98, 14);
			this.label73.TabIndex = 0;
			//
			//MultiBaseAutoBtn
			//
			this.MultiBaseAutoBtn.AutoSize = true;
			this.MultiBaseAutoBtn.Location = new System.Drawing.Point(193, 15);
			this.MultiBaseAutoBtn.Margin = new System.Windows.Forms.Padding(2);
			this.MultiBaseAutoBtn.Name = "MultiBaseAutoBtn";
			this.MultiBaseAutoBtn.Size = new System.Drawing.Size(47, 17);
			this.MultiBaseAutoBtn.TabIndex = 1;
			this.MultiBaseAutoBtn.Text = "Auto";
			this.MultiBaseAutoBtn.UseVisualStyleBackColor = true;
			this.MultiBaseAutoBtn.CheckedChanged += new System.EventHandler(MultiBaseBtn_CheckedChanged);
			//
			//AM_MultiBaseChkBx
			//
			this.AM_MultiBaseChkBx.AutoSize = true;
			this.AM_MultiBaseChkBx.Location = new System.Drawing.Point(104, 25);
			this.AM_MultiBaseChkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.AM_MultiBaseChkBx.Name = "AM_MultiBaseChkBx";
			this.AM_MultiBaseChkBx.Size = new System.Drawing.Size(59, 17);
			this.AM_MultiBaseChkBx.TabIndex = 1;
			this.AM_MultiBaseChkBx.Text = "Enable\r\n";
			this.AM_MultiBaseChkBx.UseVisualStyleBackColor = true;
			this.AM_MultiBaseChkBx.CheckedChanged += new System.EventHandler(AM_MultiBaseChkBx_CheckedChanged);
			//
			//label74
			//
			this.label74.AutoSize = true;
			this.label74.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label74.Location = new System.Drawing.Point(3, 7);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(85, 48);
			this.label74.TabIndex = 0;
			this.label74.Text = "Multi \r\nBasestation \r\nConfig";
			this.label74.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//shapeContainer1
			//
			this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {this.lineShape52,
			this.lineShape54,
			this.lineShape68,
			this.lineShape69});
			this.shapeContainer1.Size = new System.Drawing.Size(969, 59);
			this.shapeContainer1.TabIndex = 3;
			this.shapeContainer1.TabStop = false;
			//
			//lineShape52
			//
			this.lineShape52.BorderColor = Color.Gray;
			this.lineShape52.Name = "lineShape50";
			this.lineShape52.X1 = 370;
			this.lineShape52.X2 = 370;
			this.lineShape52.Y1 = 0;
			this.lineShape52.Y2 = 65;
			//
			//lineShape54
			//
			this.lineShape54.BorderColor = Color.Gray;
			this.lineShape54.Name = "lineShape24";
			this.lineShape54.X1 = 95;
			this.lineShape54.X2 = 95;
			this.lineShape54.Y1 = 0;
			this.lineShape54.Y2 = 65;
			//
			//lineShape68
			//
			this.lineShape68.BorderColor = Color.Gray;
			this.lineShape68.Name = "lineShape23";
			this.lineShape68.X1 = 187;
			this.lineShape68.X2 = 187;
			this.lineShape68.Y1 = 0;
			this.lineShape68.Y2 = 65;
			//
			//lineShape69
			//
			this.lineShape69.BorderColor = Color.Gray;
			this.lineShape69.Name = "lineShape22";
			this.lineShape69.X1 = 290;
			this.lineShape69.X2 = 290;
			this.lineShape69.Y1 = 0;
			this.lineShape69.Y2 = 65;
			//
			//panel5
			//
			this.panel5.BackColor = Color.Silver;
			this.panel5.BorderStyle = BorderStyle.Fixed3D;
			this.panel5.Controls.Add(this.label15);
			this.panel5.Controls.Add(this.menuDefBtn);
			this.panel5.Controls.Add(this.label13);
			this.panel5.Controls.Add(this.label12);
			this.panel5.Controls.Add(this.label11);
			this.panel5.Controls.Add(this.label10);
			this.panel5.Controls.Add(this.advMenuEnableCkBx);
			this.panel5.Controls.Add(this.shapeContainer11);
			this.panel5.Location = new System.Drawing.Point(-2, 78);
			this.panel5.Margin = new System.Windows.Forms.Padding(2);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(973, 35);
			this.panel5.TabIndex = 18;
			//
			//label15
			//
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(301, 3);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(51, 28);
			this.label15.TabIndex = 3;
			this.label15.Text = "Start-Up\r\nSetting";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//menuDefBtn
			//
			this.menuDefBtn.Cursor = Cursors.Hand;
			this.menuDefBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.menuDefBtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuDefBtn.ForeColor = Color.Black;
			this.menuDefBtn.Location = new System.Drawing.Point(730, 2);
			this.menuDefBtn.Margin = new System.Windows.Forms.Padding(2);
			this.menuDefBtn.Name = "menuDefBtn";
			this.menuDefBtn.Size = new System.Drawing.Size(130, 22);
			this.menuDefBtn.TabIndex = 0;
			this.menuDefBtn.Text = "Menu Defaults";
			this.menuDefBtn.UseVisualStyleBackColor = false;
			this.menuDefBtn.Visible = false;
			this.menuDefBtn.Click += new System.EventHandler(this.menuDefBtn_Click);
			//
			//label13
			//
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(419, 3);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(50, 14);
			this.label13.TabIndex = 0;
			this.label13.Text = "Options";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label12
			//
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(194, 3);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(81, 14);
			this.label12.TabIndex = 0;
			this.label12.Text = "Quick Launch";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label11
			//
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new System.Drawing.Point(107, 1);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(64, 14);
			this.label11.TabIndex = 0;
			this.label11.Text = "Adv. Menu";
			//
			//label10
			//
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(14, 6);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(67, 19);
			this.label10.TabIndex = 0;
			this.label10.Text = "Feature";
			//
			//advMenuEnableCkBx
			//
			this.advMenuEnableCkBx.AutoSize = true;
			this.advMenuEnableCkBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.advMenuEnableCkBx.Location = new System.Drawing.Point(104, 12);
			this.advMenuEnableCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.advMenuEnableCkBx.Name = "advMenuEnableCkBx";
			this.advMenuEnableCkBx.Size = new System.Drawing.Size(59, 17);
			this.advMenuEnableCkBx.TabIndex = 1;
			this.advMenuEnableCkBx.Text = "Enable";
			this.advMenuEnableCkBx.UseVisualStyleBackColor = true;
			this.advMenuEnableCkBx.CheckedChanged += new System.EventHandler(advMenuEnableCkBx_CheckedChanged);
			//
			//shapeContainer11
			//
			this.shapeContainer11.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer11.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer11.Name = "shapeContainer11";
			this.shapeContainer11.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {this.lineShape47,
			this.lineShape30,
			this.lineShape29,
			this.lineShape28});
			this.shapeContainer11.Size = new System.Drawing.Size(969, 31);
			this.shapeContainer11.TabIndex = 2;
			this.shapeContainer11.TabStop = false;
			//
			//lineShape47
			//
			this.lineShape47.BorderColor = Color.Gray;
			this.lineShape47.Name = "lineShape47";
			this.lineShape47.X1 = 370;
			this.lineShape47.X2 = 370;
			this.lineShape47.Y1 = -1;
			this.lineShape47.Y2 = 41;
			//
			//lineShape30
			//
			this.lineShape30.BorderColor = Color.Gray;
			this.lineShape30.Name = "lineShape30";
			this.lineShape30.X1 = 95;
			this.lineShape30.X2 = 95;
			this.lineShape30.Y1 = 0;
			this.lineShape30.Y2 = 36;
			//
			//lineShape29
			//
			this.lineShape29.BorderColor = Color.Gray;
			this.lineShape29.Name = "lineShape29";
			this.lineShape29.X1 = 290;
			this.lineShape29.X2 = 290;
			this.lineShape29.Y1 = 0;
			this.lineShape29.Y2 = 36;
			//
			//lineShape28
			//
			this.lineShape28.BorderColor = Color.Gray;
			this.lineShape28.Name = "lineShape28";
			this.lineShape28.X1 = 187;
			this.lineShape28.X2 = 187;
			this.lineShape28.Y1 = 0;
			this.lineShape28.Y2 = 36;
			//
			//panel3
			//
			this.panel3.BackColor = Color.FromArgb(34, 41, 47);
			this.panel3.Controls.Add(this.menuFwStatLbl);
			this.panel3.Controls.Add(this.menuSnLbl);
			this.panel3.Controls.Add(this.label5);
			this.panel3.Controls.Add(this.menuIPEILbl);
			this.panel3.Controls.Add(this.menuProgBar);
			this.panel3.Controls.Add(this.readMenuBtn);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.writeMenuBtn);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.menuProdLbl);
			this.panel3.Controls.Add(this.label2);
			this.panel3.Location = new System.Drawing.Point(-1, -4);
			this.panel3.Margin = new System.Windows.Forms.Padding(2);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(971, 95);
			this.panel3.TabIndex = 17;
			//
			//menuFwStatLbl
			//
			this.menuFwStatLbl.AutoSize = true;
			this.menuFwStatLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuFwStatLbl.ForeColor = Color.White;
			this.menuFwStatLbl.Location = new System.Drawing.Point(814, 9);
			this.menuFwStatLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.menuFwStatLbl.Name = "menuFwStatLbl";
			this.menuFwStatLbl.Size = new System.Drawing.Size(126, 18);
			this.menuFwStatLbl.TabIndex = 2;
			this.menuFwStatLbl.Text = "Update Available";
			this.menuFwStatLbl.Visible = false;
			//
			//menuSnLbl
			//
			this.menuSnLbl.AutoSize = true;
			this.menuSnLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuSnLbl.ForeColor = Color.White;
			this.menuSnLbl.Location = new System.Drawing.Point(326, 10);
			this.menuSnLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.menuSnLbl.Name = "menuSnLbl";
			this.menuSnLbl.Size = new System.Drawing.Size(160, 18);
			this.menuSnLbl.TabIndex = 3;
			this.menuSnLbl.Text = "K1J02-A447-SN0014";
			this.menuSnLbl.Visible = false;
			//
			//label5
			//
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.ForeColor = Color.White;
			this.label5.Location = new System.Drawing.Point(676, 9);
			this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(139, 19);
			this.label5.TabIndex = 6;
			this.label5.Text = "Firmware Status:";
			//
			//menuIPEILbl
			//
			this.menuIPEILbl.AutoSize = true;
			this.menuIPEILbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuIPEILbl.ForeColor = Color.White;
			this.menuIPEILbl.Location = new System.Drawing.Point(544, 10);
			this.menuIPEILbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.menuIPEILbl.Name = "menuIPEILbl";
			this.menuIPEILbl.Size = new System.Drawing.Size(114, 18);
			this.menuIPEILbl.TabIndex = 2;
			this.menuIPEILbl.Text = "00:00:00:00:00";
			this.menuIPEILbl.Visible = false;
			//
			//menuProgBar
			//
			this.menuProgBar.Location = new System.Drawing.Point(223, 37);
			this.menuProgBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.menuProgBar.Name = "menuProgBar";
			this.menuProgBar.Size = new System.Drawing.Size(708, 22);
			this.menuProgBar.TabIndex = 1;
			//
			//readMenuBtn
			//
			this.readMenuBtn.BackColor = Color.SteelBlue;
			this.readMenuBtn.Cursor = Cursors.Hand;
			this.readMenuBtn.Enabled = false;
			this.readMenuBtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.readMenuBtn.ForeColor = Color.White;
			this.readMenuBtn.Location = new System.Drawing.Point(109, 37);
			this.readMenuBtn.Margin = new System.Windows.Forms.Padding(2);
			this.readMenuBtn.Name = "readMenuBtn";
			this.readMenuBtn.Size = new System.Drawing.Size(98, 25);
			this.readMenuBtn.TabIndex = 0;
			this.readMenuBtn.Text = "Read Menus";
			this.readMenuBtn.UseVisualStyleBackColor = false;
			this.readMenuBtn.Click += new System.EventHandler(readMenuBtn_Click);
			//
			//label3
			//
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = Color.White;
			this.label3.Location = new System.Drawing.Point(495, 10);
			this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(45, 19);
			this.label3.TabIndex = 6;
			this.label3.Text = "IPEI:";
			//
			//writeMenuBtn
			//
			this.writeMenuBtn.BackColor = Color.Gold;
			this.writeMenuBtn.Cursor = Cursors.Hand;
			this.writeMenuBtn.Enabled = false;
			this.writeMenuBtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.writeMenuBtn.Location = new System.Drawing.Point(4, 37);
			this.writeMenuBtn.Margin = new System.Windows.Forms.Padding(2);
			this.writeMenuBtn.Name = "writeMenuBtn";
			this.writeMenuBtn.Size = new System.Drawing.Size(98, 25);
			this.writeMenuBtn.TabIndex = 0;
			this.writeMenuBtn.Text = "Write Menus";
			this.writeMenuBtn.UseVisualStyleBackColor = false;
			this.writeMenuBtn.Click += new System.EventHandler(writeMenuBtn_Click);
			//
			//label1
			//
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = Color.White;
			this.label1.Location = new System.Drawing.Point(10, 10);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(61, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "Model:";
			//
			//menuProdLbl
			//
			this.menuProdLbl.AutoSize = true;
			this.menuProdLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.menuProdLbl.ForeColor = Color.White;
			this.menuProdLbl.Location = new System.Drawing.Point(76, 11);
			this.menuProdLbl.Name = "menuProdLbl";
			this.menuProdLbl.Size = new System.Drawing.Size(111, 18);
			this.menuProdLbl.TabIndex = 2;
			this.menuProdLbl.Text = "NOT LOADED";
			this.menuProdLbl.Visible = false;
			//
			//label2
			//
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = Color.White;
			this.label2.Location = new System.Drawing.Point(199, 10);
			this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(123, 19);
			this.label2.TabIndex = 0;
			this.label2.Text = "Serial Number:";
			//
			//listenThruPnl
			//
			this.listenThruPnl.BackColor = Color.Gainsboro;
			this.listenThruPnl.BorderStyle = BorderStyle.Fixed3D;
			this.listenThruPnl.Controls.Add(this.LT_ToggleSecLabel);
			this.listenThruPnl.Controls.Add(this.LtStartUpChkBx);
			this.listenThruPnl.Controls.Add(this.LT_ToggleLbl1);
			this.listenThruPnl.Controls.Add(this.label9);
			this.listenThruPnl.Controls.Add(this.label25);
			this.listenThruPnl.Controls.Add(this.panel12);
			this.listenThruPnl.Controls.Add(this.listenThruQLCkBx);
			this.listenThruPnl.Controls.Add(this.shapeContainer6);
			this.listenThruPnl.Enabled = false;
			this.listenThruPnl.Location = new System.Drawing.Point(-2, 154);
			this.listenThruPnl.Margin = new System.Windows.Forms.Padding(2);
			this.listenThruPnl.Name = "listenThruPnl";
			this.listenThruPnl.Size = new System.Drawing.Size(973, 49);
			this.listenThruPnl.TabIndex = 18;
			//
			//LT_ToggleSecLabel
			//
			this.LT_ToggleSecLabel.AutoSize = true;
			this.LT_ToggleSecLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LT_ToggleSecLabel.Location = new System.Drawing.Point(201, 14);
			this.LT_ToggleSecLabel.Name = "LT_ToggleSecLabel";
			this.LT_ToggleSecLabel.Size = new System.Drawing.Size(52, 14);
			this.LT_ToggleSecLabel.TabIndex = 9;
			this.LT_ToggleSecLabel.Text = "Channel";
			this.LT_ToggleSecLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LtStartUpChkBx
			//
			this.LtStartUpChkBx.AutoSize = true;
			this.LtStartUpChkBx.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LtStartUpChkBx.Location = new System.Drawing.Point(301, 15);
			this.LtStartUpChkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.LtStartUpChkBx.Name = "LtStartUpChkBx";
			this.LtStartUpChkBx.Size = new System.Drawing.Size(59, 17);
			this.LtStartUpChkBx.TabIndex = 8;
			this.LtStartUpChkBx.Text = "Enable";
			this.LtStartUpChkBx.UseVisualStyleBackColor = true;
			this.LtStartUpChkBx.CheckedChanged += new System.EventHandler(LtStartUpChkBx_CheckedChanged);
			//
			//LT_ToggleLbl1
			//
			this.LT_ToggleLbl1.AutoSize = true;
			this.LT_ToggleLbl1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LT_ToggleLbl1.Location = new System.Drawing.Point(194, 1);
			this.LT_ToggleLbl1.Name = "LT_ToggleLbl1";
			this.LT_ToggleLbl1.Size = new System.Drawing.Size(92, 14);
			this.LT_ToggleLbl1.TabIndex = 6;
			this.LT_ToggleLbl1.Text = "Listen Through\r\n";
			this.LT_ToggleLbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//label9
			//
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new System.Drawing.Point(16, 24);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(61, 16);
			this.label9.TabIndex = 5;
			this.label9.Text = "Through";
			//
			//label25
			//
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label25.Location = new System.Drawing.Point(23, 9);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(46, 16);
			this.label25.TabIndex = 4;
			this.label25.Text = "Listen";
			//
			//panel12
			//
			this.panel12.Controls.Add(this.LT_VolumePnl);
			this.panel12.Controls.Add(this.listenThruCkBx);
			this.panel12.Controls.Add(this.label14);
			this.panel12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panel12.Location = new System.Drawing.Point(378, 9);
			this.panel12.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(549, 28);
			this.panel12.TabIndex = 2;
			//
			//LT_VolumePnl
			//
			this.LT_VolumePnl.Controls.Add(this.ltMaxRBtn);
			this.LT_VolumePnl.Controls.Add(this.ltOffRBtn);
			this.LT_VolumePnl.Controls.Add(this.ltFourRBtn);
			this.LT_VolumePnl.Controls.Add(this.ltOneRBtn);
			this.LT_VolumePnl.Controls.Add(this.ltThreeRBtn);
			this.LT_VolumePnl.Controls.Add(this.ltTwoRBtn);
			this.LT_VolumePnl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LT_VolumePnl.Location = new System.Drawing.Point(134, 0);
			this.LT_VolumePnl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.LT_VolumePnl.Name = "LT_VolumePnl";
			this.LT_VolumePnl.Size = new System.Drawing.Size(418, 28);
			this.LT_VolumePnl.TabIndex = 3;
			//
			//ltMaxRBtn
			//
			this.ltMaxRBtn.AutoSize = true;
			this.ltMaxRBtn.Location = new System.Drawing.Point(314, 7);
			this.ltMaxRBtn.Margin = new System.Windows.Forms.Padding(2);
			this.ltMaxRBtn.Name = "ltMaxRBtn";
			this.ltMaxRBtn.Size = new System.Drawing.Size(45, 18);
			this.ltMaxRBtn.TabIndex = 1;
			this.ltMaxRBtn.TabStop = true;
			this.ltMaxRBtn.Text = "Max";
			this.ltMaxRBtn.UseVisualStyleBackColor = true;
			this.ltMaxRBtn.CheckedChanged += new System.EventHandler(ltMaxRBtn_CheckedChanged);
			//
			//ltOffRBtn
			//
			this.ltOffRBtn.AutoSize = true;
			this.ltOffRBtn.Location = new System.Drawing.Point(5, 7);
			this.ltOffRBtn.Margin = new System.Windows.Forms.Padding(2);
			this.ltOffRBtn.Name = "ltOffRBtn";
			this.ltOffRBtn.Size = new System.Drawing.Size(41, 18);
			this.ltOffRBtn.TabIndex = 1;
			this.ltOffRBtn.TabStop = true;
			this.ltOffRBtn.Text = "Off";
			this.ltOffRBtn.UseVisualStyleBackColor = true;
			this.ltOffRBtn.CheckedChanged += new System.EventHandler(ltOffRBtn_CheckedChanged);
			//
			//ltFourRBtn
			//
			this.ltFourRBtn.AutoSize = true;
			this.ltFourRBtn.Location = new System.Drawing.Point(252, 7);
			this.ltFourRBtn.Margin = new System.Windows.Forms.Padding(2);
			this.ltFourRBtn.Name = "ltFourRBtn";
			this.ltFourRBtn.Size = new System.Drawing.Size(49, 18);
			this.ltFourRBtn.TabIndex = 1;
			this.ltFourRBtn.TabStop = true;
			this.ltFourRBtn.Text = "Vol 4";
			this.ltFourRBtn.UseVisualStyleBackColor = true;
			this.ltFourRBtn.CheckedChanged += new System.EventHandler(ltFourRBtn_CheckedChanged);
			//
			//ltOneRBtn
			//
			this.ltOneRBtn.AutoSize = true;
			this.ltOneRBtn.Location = new System.Drawing.Point(67, 7);
			this.ltOneRBtn.Margin = new System.Windows.Forms.Padding(2);
			this.ltOneRBtn.Name = "ltOneRBtn";
			this.ltOneRBtn.Size = new System.Drawing.Size(49, 18);
			this.ltOneRBtn.TabIndex = 1;
			this.ltOneRBtn.TabStop = true;
			this.ltOneRBtn.Text = "Vol 1";
			this.ltOneRBtn.UseVisualStyleBackColor = true;
			this.ltOneRBtn.CheckedChanged += new System.EventHandler(ltOneRBtn_CheckedChanged);
			//
			//ltThreeRBtn
			//
			this.ltThreeRBtn.AutoSize = true;
			this.ltThreeRBtn.Location = new System.Drawing.Point(191, 7);
			this.ltThreeRBtn.Margin = new System.Windows.Forms.Padding(2);
			this.ltThreeRBtn.Name = "ltThreeRBtn";
			this.ltThreeRBtn.Size = new System.Drawing.Size(49, 18);
			this.ltThreeRBtn.TabIndex = 1;
			this.ltThreeRBtn.TabStop = true;
			this.ltThreeRBtn.Text = "Vol 3";
			this.ltThreeRBtn.UseVisualStyleBackColor = true;
			this.ltThreeRBtn.CheckedChanged += new System.EventHandler(ltThreeRBtn_CheckedChanged);
			//
			//ltTwoRBtn
			//
			this.ltTwoRBtn.AutoSize = true;
			this.ltTwoRBtn.Location = new System.Drawing.Point(128, 7);
			this.ltTwoRBtn.Margin = new System.Windows.Forms.Padding(2);
			this.ltTwoRBtn.Name = "ltTwoRBtn";
			this.ltTwoRBtn.Size = new System.Drawing.Size(49, 18);
			this.ltTwoRBtn.TabIndex = 1;
			this.ltTwoRBtn.TabStop = true;
			this.ltTwoRBtn.Text = "Vol 2";
			this.ltTwoRBtn.UseVisualStyleBackColor = true;
			this.ltTwoRBtn.CheckedChanged += new System.EventHandler(ltTwoRBtn_CheckedChanged);
			//
			//listenThruCkBx
			//
			this.listenThruCkBx.AutoSize = true;
			this.listenThruCkBx.Location = new System.Drawing.Point(59, 7);
			this.listenThruCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.listenThruCkBx.Name = "listenThruCkBx";
			this.listenThruCkBx.Size = new System.Drawing.Size(58, 18);
			this.listenThruCkBx.TabIndex = 1;
			this.listenThruCkBx.Text = "Enable";
			this.listenThruCkBx.UseVisualStyleBackColor = true;
			this.listenThruCkBx.CheckedChanged += new System.EventHandler(listenThruCkBx_CheckedChanged);
			//
			//label14
			//
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.Location = new System.Drawing.Point(4, 9);
			this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(46, 14);
			this.label14.TabIndex = 0;
			this.label14.Text = "Setting";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//listenThruQLCkBx
			//
			this.listenThruQLCkBx.AutoSize = true;
			this.listenThruQLCkBx.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listenThruQLCkBx.Location = new System.Drawing.Point(190, 28);
			this.listenThruQLCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.listenThruQLCkBx.Name = "listenThruQLCkBx";
			this.listenThruQLCkBx.Size = new System.Drawing.Size(63, 18);
			this.listenThruQLCkBx.TabIndex = 1;
			this.listenThruQLCkBx.Text = "Toggle";
			this.listenThruQLCkBx.UseVisualStyleBackColor = true;
			this.listenThruQLCkBx.CheckedChanged += new System.EventHandler(listenThruQLCkBx_CheckedChanged);
			//
			//shapeContainer6
			//
			this.shapeContainer6.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer6.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer6.Name = "shapeContainer6";
			this.shapeContainer6.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {this.rectangleShape1,
			this.lineShape46,
			this.lineShape19,
			this.lineShape14,
			this.lineShape13});
			this.shapeContainer6.Size = new System.Drawing.Size(969, 45);
			this.shapeContainer6.TabIndex = 3;
			this.shapeContainer6.TabStop = false;
			//
			//rectangleShape1
			//
			this.rectangleShape1.BackColor = Color.FromArgb(34, 41, 47);
			this.rectangleShape1.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
			this.rectangleShape1.FillColor = Color.White;
			this.rectangleShape1.Location = new System.Drawing.Point(1, -179);
			this.rectangleShape1.Name = "rectangleShape1";
			this.rectangleShape1.Size = new System.Drawing.Size(940, 101);
			//
			//lineShape46
			//
			this.lineShape46.BorderColor = Color.Gray;
			this.lineShape46.Name = "lineShape46";
			this.lineShape46.X1 = 370;
			this.lineShape46.X2 = 370;
			this.lineShape46.Y1 = -1;
			this.lineShape46.Y2 = 61;
			//
			//lineShape19
			//
			this.lineShape19.BorderColor = Color.Gray;
			this.lineShape19.Name = "lineShape19";
			this.lineShape19.X1 = 95;
			this.lineShape19.X2 = 95;
			this.lineShape19.Y1 = -1;
			this.lineShape19.Y2 = 61;
			//
			//lineShape14
			//
			this.lineShape14.BorderColor = Color.Gray;
			this.lineShape14.Name = "lineShape14";
			this.lineShape14.X1 = 290;
			this.lineShape14.X2 = 290;
			this.lineShape14.Y1 = -1;
			this.lineShape14.Y2 = 61;
			//
			//lineShape13
			//
			this.lineShape13.BorderColor = Color.Gray;
			this.lineShape13.Name = "lineShape13";
			this.lineShape13.X1 = 187;
			this.lineShape13.X2 = 187;
			this.lineShape13.Y1 = -1;
			this.lineShape13.Y2 = 61;
			//
			//IPDECT_EXT_PANEL
			//
			this.IPDECT_EXT_PANEL.BackColor = Color.Transparent;
			this.IPDECT_EXT_PANEL.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.IPDECT_EXT_PANEL.BorderStyle = BorderStyle.Fixed3D;
			this.IPDECT_EXT_PANEL.Controls.Add(this.initChannelList);
			this.IPDECT_EXT_PANEL.Controls.Add(this.LabelCh8);
			this.IPDECT_EXT_PANEL.Controls.Add(this.TxtBoxExtension_8);
			this.IPDECT_EXT_PANEL.Controls.Add(this.LabelCh4);
			this.IPDECT_EXT_PANEL.Controls.Add(this.TxtBoxExtension_4);
			this.IPDECT_EXT_PANEL.Controls.Add(this.LabelCh7);
			this.IPDECT_EXT_PANEL.Controls.Add(this.LabelCh6);
			this.IPDECT_EXT_PANEL.Controls.Add(this.LabelCh5);
			this.IPDECT_EXT_PANEL.Controls.Add(this.TxtBoxExtension_7);
			this.IPDECT_EXT_PANEL.Controls.Add(this.TxtBoxExtension_6);
			this.IPDECT_EXT_PANEL.Controls.Add(this.TxtBoxExtension_5);
			this.IPDECT_EXT_PANEL.Controls.Add(this.label61);
			this.IPDECT_EXT_PANEL.Controls.Add(this.curChanCmboBx);
			this.IPDECT_EXT_PANEL.Controls.Add(this.label68);
			this.IPDECT_EXT_PANEL.Controls.Add(this.noOfChannelsUpDown);
			this.IPDECT_EXT_PANEL.Controls.Add(this.pbxRadioBtn);
			this.IPDECT_EXT_PANEL.Controls.Add(this.headSetListradioBtn);
			this.IPDECT_EXT_PANEL.Controls.Add(this.label67);
			this.IPDECT_EXT_PANEL.Controls.Add(this.LabelCh3);
			this.IPDECT_EXT_PANEL.Controls.Add(this.LabelCh2);
			this.IPDECT_EXT_PANEL.Controls.Add(this.LabelCh1);
			this.IPDECT_EXT_PANEL.Controls.Add(this.TxtBoxExtension_3);
			this.IPDECT_EXT_PANEL.Controls.Add(this.TxtBoxExtension_2);
			this.IPDECT_EXT_PANEL.Controls.Add(this.TxtBoxExtension_1);
			this.IPDECT_EXT_PANEL.Controls.Add(this.label77);
			this.IPDECT_EXT_PANEL.Controls.Add(this.shapeContainer28);
			this.IPDECT_EXT_PANEL.Enabled = false;
			this.IPDECT_EXT_PANEL.Location = new System.Drawing.Point(-2, 601);
			this.IPDECT_EXT_PANEL.Margin = new System.Windows.Forms.Padding(2);
			this.IPDECT_EXT_PANEL.Name = "IPDECT_EXT_PANEL";
			this.IPDECT_EXT_PANEL.Size = new System.Drawing.Size(973, 77);
			this.IPDECT_EXT_PANEL.TabIndex = 20;
			//
			//initChannelList
			//
			this.initChannelList.BackColor = SystemColors.Window;
			this.initChannelList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.initChannelList.FormattingEnabled = true;
			this.initChannelList.Items.AddRange(new object[] {
			"Channel 1",
			"Channel 2",
			"Channel 3",
			"Channel 4",
			"Channel 5",
			"Channel 6",
			"Channel 7",
			"Channel 8"});
			this.initChannelList.Location = new System.Drawing.Point(292, 29);
			this.initChannelList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.initChannelList.MaxDropDownItems = 9;
			this.initChannelList.Name = "initChannelList";
			this.initChannelList.Size = new System.Drawing.Size(75, 21);
			this.initChannelList.TabIndex = 33;
			this.initChannelList.SelectedIndexChanged += new System.EventHandler(initChannelList_SelectedIndexChanged);
			//
			//LabelCh8
			//
			this.LabelCh8.AutoSize = true;
			this.LabelCh8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelCh8.Location = new System.Drawing.Point(888, 53);
			this.LabelCh8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelCh8.Name = "LabelCh8";
			this.LabelCh8.Size = new System.Drawing.Size(31, 14);
			this.LabelCh8.TabIndex = 32;
			this.LabelCh8.Text = "Ch 8";
			this.LabelCh8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//TxtBoxExtension_8
			//
			this.TxtBoxExtension_8.Location = new System.Drawing.Point(833, 50);
			this.TxtBoxExtension_8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.TxtBoxExtension_8.MaxLength = 4;
			this.TxtBoxExtension_8.Name = "TxtBoxExtension_8";
			this.TxtBoxExtension_8.Size = new System.Drawing.Size(49, 20);
			this.TxtBoxExtension_8.TabIndex = 31;
			this.TxtBoxExtension_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//LabelCh4
			//
			this.LabelCh4.AutoSize = true;
			this.LabelCh4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelCh4.Location = new System.Drawing.Point(888, 21);
			this.LabelCh4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelCh4.Name = "LabelCh4";
			this.LabelCh4.Size = new System.Drawing.Size(31, 14);
			this.LabelCh4.TabIndex = 30;
			this.LabelCh4.Text = "Ch 4";
			this.LabelCh4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//TxtBoxExtension_4
			//
			this.TxtBoxExtension_4.Location = new System.Drawing.Point(833, 18);
			this.TxtBoxExtension_4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.TxtBoxExtension_4.MaxLength = 4;
			this.TxtBoxExtension_4.Name = "TxtBoxExtension_4";
			this.TxtBoxExtension_4.Size = new System.Drawing.Size(49, 20);
			this.TxtBoxExtension_4.TabIndex = 29;
			this.TxtBoxExtension_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//LabelCh7
			//
			this.LabelCh7.AutoSize = true;
			this.LabelCh7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelCh7.Location = new System.Drawing.Point(801, 53);
			this.LabelCh7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelCh7.Name = "LabelCh7";
			this.LabelCh7.Size = new System.Drawing.Size(31, 14);
			this.LabelCh7.TabIndex = 28;
			this.LabelCh7.Text = "Ch 7";
			this.LabelCh7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelCh6
			//
			this.LabelCh6.AutoSize = true;
			this.LabelCh6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelCh6.Location = new System.Drawing.Point(695, 53);
			this.LabelCh6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelCh6.Name = "LabelCh6";
			this.LabelCh6.Size = new System.Drawing.Size(31, 14);
			this.LabelCh6.TabIndex = 27;
			this.LabelCh6.Text = "Ch 6";
			this.LabelCh6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//LabelCh5
			//
			this.LabelCh5.AutoSize = true;
			this.LabelCh5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelCh5.Location = new System.Drawing.Point(594, 53);
			this.LabelCh5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.LabelCh5.Name = "LabelCh5";
			this.LabelCh5.Size = new System.Drawing.Size(31, 14);
			this.LabelCh5.TabIndex = 26;
			this.LabelCh5.Text = "Ch 5";
			this.LabelCh5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//TxtBoxExtension_7
			//
			this.TxtBoxExtension_7.Location = new System.Drawing.Point(746, 50);
			this.TxtBoxExtension_7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.TxtBoxExtension_7.MaxLength = 4;
			this.TxtBoxExtension_7.Name = "TxtBoxExtension_7";
			this.TxtBoxExtension_7.Size = new System.Drawing.Size(49, 20);
			this.TxtBoxExtension_7.TabIndex = 25;
			this.TxtBoxExtension_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//TxtBoxExtension_6
			//
			this.TxtBoxExtension_6.Location = new System.Drawing.Point(640, 50);
			this.TxtBoxExtension_6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.TxtBoxExtension_6.MaxLength = 4;
			this.TxtBoxExtension_6.Name = "TxtBoxExtension_6";
			this.TxtBoxExtension_6.Size = new System.Drawing.Size(49, 20);
			this.TxtBoxExtension_6.TabIndex = 24;
			this.TxtBoxExtension_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//TxtBoxExtension_5
			//
			this.TxtBoxExtension_5.BackColor = SystemColors.Window;
			this.TxtBoxExtension_5.Location = new System.Drawing.Point(539, 50);
			this.TxtBoxExtension_5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.TxtBoxExtension_5.MaxLength = 4;
			this.TxtBoxExtension_5.Name = "TxtBoxExtension_5";
			this.TxtBoxExtension_5.Size = new System.Drawing.Size(49, 20);
			this.TxtBoxExtension_5.TabIndex = 23;
			this.TxtBoxExtension_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			//
			//label61
			//
			this.label61.AutoSize = true;
			this.label61.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label61.Location = new System.Drawing.Point(380, 47);
			this.label61.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(53, 28);
			this.label61.TabIndex = 22;
			this.label61.Text = "Current \r\nChannel";
			this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//curChanCmboBx
			//
			this.curChanCmboBx.BackColor = SystemColors.Window;
			this.curChanCmboBx.FormattingEnabled = true;
			this.curChanCmboBx.Items.AddRange(new object[] {
			"Channel 1",
			"Channel 2",
			"Channel 3",
			"Channel 4",
			"Channel 5",
			"Channel 6",
			"Channel 7",
			"Channel 8"});
			this.curChanCmboBx.Location = new System.Drawing.Point(437, 50);
			this.curChanCmboBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.curChanCmboBx.Name = "curChanCmboBx";
			this.curChanCmboBx.Size = new System.Drawing.Size(82, 21);
			this.curChanCmboBx.TabIndex = 21;
			this.curChanCmboBx.SelectedIndexChanged += new System.EventHandler(curChanCmboBx_SelectedIndexChanged);
			//
			//label68
			//
			this.label68.AutoSize = true;
		}
	}
}
