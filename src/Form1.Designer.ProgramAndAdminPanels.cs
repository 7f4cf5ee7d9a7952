namespace CustomerSW
{
    public partial class Form1
    {
        private void InitializeComponentPart5()
        {
            this.dectRevLbl.Name = "dectRevLbl";
            this.dectRevLbl.TabIndex = 0;
            this.dectRevLbl.Text = "001";
            this.dectRevLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dectRevLbl.Visible = false;
            // 
            // appDateLbl
            // 
            this.appDateLbl.AutoSize = true;
            this.appDateLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appDateLbl.Location = new System.Drawing.Point(318, 92);
            this.appDateLbl.Name = "appDateLbl";
            this.appDateLbl.Size = new System.Drawing.Size(115, 14);
            this.appDateLbl.TabIndex = 0;
            this.appDateLbl.Text = "000000000000000000";
            this.appDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.appDateLbl.Visible = false;
            // 
            // appRevLbl
            // 
            this.appRevLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appRevLbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.appRevLbl.Location = new System.Drawing.Point(175, 38);
            this.appRevLbl.Name = "appRevLbl";
            this.appRevLbl.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.appRevLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.appRevLbl.Size = new System.Drawing.Size(28, 14);
            this.appRevLbl.TabIndex = 0;
            this.appRevLbl.Text = "001";
            this.appRevLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.appRevLbl.Visible = false;
            // 
            // ProdDateLbl
            // 
            this.ProdDateLbl.AutoSize = true;
            this.ProdDateLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProdDateLbl.Location = new System.Drawing.Point(345, 122);
            this.ProdDateLbl.Name = "ProdDateLbl";
            this.ProdDateLbl.Size = new System.Drawing.Size(25, 14);
            this.ProdDateLbl.TabIndex = 0;
            this.ProdDateLbl.Text = "001";
            this.ProdDateLbl.Visible = false;
            // 
            // vpRevLbl
            // 
            this.vpRevLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.vpRevLbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vpRevLbl.Location = new System.Drawing.Point(175, 65);
            this.vpRevLbl.Name = "vpRevLbl";
            this.vpRevLbl.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.vpRevLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.vpRevLbl.Size = new System.Drawing.Size(28, 14);
            this.vpRevLbl.TabIndex = 0;
            this.vpRevLbl.Text = "001";
            this.vpRevLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.vpRevLbl.Visible = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(8, 125);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(52, 14);
            this.label33.TabIndex = 0;
            this.label33.Text = "DECT FW";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new System.Drawing.Point(234, 92);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(78, 14);
            this.label50.TabIndex = 0;
            this.label50.Text = "App Build Date";
            this.label50.Visible = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(233, 121);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(95, 14);
            this.label49.TabIndex = 0;
            this.label49.Text = "Product Build Date";
            this.label49.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(8, 38);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(60, 14);
            this.label26.TabIndex = 0;
            this.label26.Text = "Application";
            // 
            // appPNLbl
            // 
            this.appPNLbl.AutoSize = true;
            this.appPNLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appPNLbl.Location = new System.Drawing.Point(345, 64);
            this.appPNLbl.Name = "appPNLbl";
            this.appPNLbl.Size = new System.Drawing.Size(25, 14);
            this.appPNLbl.TabIndex = 0;
            this.appPNLbl.Text = "001";
            this.appPNLbl.Visible = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(8, 66);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(76, 14);
            this.label28.TabIndex = 0;
            this.label28.Text = "Voice Prompts";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(233, 63);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(46, 14);
            this.label47.TabIndex = 0;
            this.label47.Text = "App P/N";
            this.label47.Visible = false;
            // 
            // blRevLbl
            // 
            this.blRevLbl.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.blRevLbl.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.blRevLbl.Location = new System.Drawing.Point(175, 8);
            this.blRevLbl.Name = "blRevLbl";
            this.blRevLbl.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.blRevLbl.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.blRevLbl.Size = new System.Drawing.Size(28, 14);
            this.blRevLbl.TabIndex = 0;
            this.blRevLbl.Text = "001";
            this.blRevLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.blRevLbl.Visible = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(8, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 14);
            this.label24.TabIndex = 0;
            this.label24.Text = "Bootloader";
            // 
            // shapeContainer4
            // 
            this.shapeContainer4.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer4.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer4.Name = "shapeContainer4";
            this.shapeContainer4.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape83,
            this.lineShape45,
            this.lineShape12,
            this.lineShape11,
            this.lineShape10,
            this.lineShape9,
            this.lineShape8,
            this.lineShape7,
            this.lineShape6,
            this.lineShape5,
            this.lineShape2,
            this.lineShape1});
            this.shapeContainer4.Size = new System.Drawing.Size(968, 612);
            this.shapeContainer4.TabIndex = 1;
            this.shapeContainer4.TabStop = false;
            // 
            // lineShape83
            // 
            this.lineShape83.BorderColor = System.Drawing.Color.White;
            this.lineShape83.Name = "lineShape83";
            this.lineShape83.Visible = false;
            this.lineShape83.X1 = 231;
            this.lineShape83.X2 = 427;
            this.lineShape83.Y1 = 113;
            this.lineShape83.Y2 = 113;
            // 
            // lineShape45
            // 
            this.lineShape45.BorderColor = System.Drawing.Color.White;
            this.lineShape45.Name = "lineShape45";
            this.lineShape45.Visible = false;
            this.lineShape45.X1 = 231;
            this.lineShape45.X2 = 427;
            this.lineShape45.Y1 = 84;
            this.lineShape45.Y2 = 84;
            // 
            // lineShape12
            // 
            this.lineShape12.BorderColor = System.Drawing.Color.White;
            this.lineShape12.Name = "lineShape12";
            this.lineShape12.Visible = false;
            this.lineShape12.X1 = 231;
            this.lineShape12.X2 = 427;
            this.lineShape12.Y1 = 58;
            this.lineShape12.Y2 = 58;
            // 
            // lineShape11
            // 
            this.lineShape11.BorderColor = System.Drawing.Color.White;
            this.lineShape11.Name = "lineShape11";
            this.lineShape11.Visible = false;
            this.lineShape11.X1 = 231;
            this.lineShape11.X2 = 427;
            this.lineShape11.Y1 = 31;
            this.lineShape11.Y2 = 31;
            // 
            // lineShape10
            // 
            this.lineShape10.BorderColor = System.Drawing.Color.White;
            this.lineShape10.Name = "lineShape10";
            this.lineShape10.X1 = 13;
            this.lineShape10.X2 = 203;
            this.lineShape10.Y1 = 175;
            this.lineShape10.Y2 = 175;
            // 
            // lineShape9
            // 
            this.lineShape9.BorderColor = System.Drawing.Color.White;
            this.lineShape9.Name = "lineShape9";
            this.lineShape9.X1 = 13;
            this.lineShape9.X2 = 203;
            this.lineShape9.Y1 = 146;
            this.lineShape9.Y2 = 146;
            // 
            // lineShape8
            // 
            this.lineShape8.BorderColor = System.Drawing.Color.White;
            this.lineShape8.Name = "lineShape8";
            this.lineShape8.X1 = 13;
            this.lineShape8.X2 = 203;
            this.lineShape8.Y1 = 117;
            this.lineShape8.Y2 = 117;
            // 
            // lineShape7
            // 
            this.lineShape7.BorderColor = System.Drawing.Color.White;
            this.lineShape7.Name = "lineShape7";
            this.lineShape7.X1 = 13;
            this.lineShape7.X2 = 203;
            this.lineShape7.Y1 = 88;
            this.lineShape7.Y2 = 88;
            // 
            // lineShape6
            // 
            this.lineShape6.BorderColor = System.Drawing.Color.White;
            this.lineShape6.Name = "lineShape6";
            this.lineShape6.X1 = 13;
            this.lineShape6.X2 = 203;
            this.lineShape6.Y1 = 59;
            this.lineShape6.Y2 = 59;
            // 
            // lineShape5
            // 
            this.lineShape5.BorderColor = System.Drawing.Color.White;
            this.lineShape5.Name = "lineShape5";
            this.lineShape5.X1 = 13;
            this.lineShape5.X2 = 203;
            this.lineShape5.Y1 = 31;
            this.lineShape5.Y2 = 31;
            // 
            // lineShape2
            // 
            this.lineShape2.BorderColor = System.Drawing.Color.Gray;
            this.lineShape2.Name = "lineShape2";
            this.lineShape2.X1 = 434;
            this.lineShape2.X2 = 434;
            this.lineShape2.Y1 = -1;
            this.lineShape2.Y2 = 750;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderColor = System.Drawing.Color.Gray;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 218;
            this.lineShape1.X2 = 218;
            this.lineShape1.Y1 = -4;
            this.lineShape1.Y2 = 750;
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.Silver;
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel21.Controls.Add(this.label23);
            this.panel21.Controls.Add(this.label22);
            this.panel21.Controls.Add(this.label31);
            this.panel21.Controls.Add(this.shapeContainer5);
            this.panel21.Location = new System.Drawing.Point(0, 80);
            this.panel21.Margin = new System.Windows.Forms.Padding(2);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(973, 35);
            this.panel21.TabIndex = 18;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(591, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(166, 19);
            this.label23.TabIndex = 0;
            this.label23.Text = "Programming Status";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(245, 7);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(152, 19);
            this.label22.TabIndex = 0;
            this.label22.Text = "Manufacturing Info";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label22.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(28, 7);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(160, 19);
            this.label31.TabIndex = 0;
            this.label31.Text = "Firmware Revisions";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // shapeContainer5
            // 
            this.shapeContainer5.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer5.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer5.Name = "shapeContainer5";
            this.shapeContainer5.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape4,
            this.lineShape3});
            this.shapeContainer5.Size = new System.Drawing.Size(969, 31);
            this.shapeContainer5.TabIndex = 1;
            this.shapeContainer5.TabStop = false;
            // 
            // lineShape4
            // 
            this.lineShape4.BorderColor = System.Drawing.Color.Gray;
            this.lineShape4.Name = "lineShape4";
            this.lineShape4.X1 = 434;
            this.lineShape4.X2 = 434;
            this.lineShape4.Y1 = 0;
            this.lineShape4.Y2 = 40;
            // 
            // lineShape3
            // 
            this.lineShape3.BorderColor = System.Drawing.Color.Gray;
            this.lineShape3.Name = "lineShape3";
            this.lineShape3.X1 = 217;
            this.lineShape3.X2 = 217;
            this.lineShape3.Y1 = 0;
            this.lineShape3.Y2 = 40;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(47)))));
            this.panel22.Controls.Add(this.programProgBar);
            this.panel22.Controls.Add(this.writeProgBtn);
            this.panel22.Location = new System.Drawing.Point(8, 34);
            this.panel22.Margin = new System.Windows.Forms.Padding(2);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(929, 31);
            this.panel22.TabIndex = 17;
            // 
            // programProgBar
            // 
            this.programProgBar.Location = new System.Drawing.Point(220, 4);
            this.programProgBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.programProgBar.Name = "programProgBar";
            this.programProgBar.Size = new System.Drawing.Size(708, 22);
            this.programProgBar.TabIndex = 1;
            // 
            // writeProgBtn
            // 
            this.writeProgBtn.BackColor = System.Drawing.Color.Gold;
            this.writeProgBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.writeProgBtn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.writeProgBtn.Location = new System.Drawing.Point(0, 3);
            this.writeProgBtn.Margin = new System.Windows.Forms.Padding(2);
            this.writeProgBtn.Name = "writeProgBtn";
            this.writeProgBtn.Size = new System.Drawing.Size(208, 25);
            this.writeProgBtn.TabIndex = 0;
            this.writeProgBtn.Text = "Update Firmware";
            this.writeProgBtn.UseVisualStyleBackColor = false;
            this.writeProgBtn.Click += new System.EventHandler(this.writeProgBtn_Click);
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(47)))));
            this.panel23.Controls.Add(this.progSnLbl);
            this.panel23.Controls.Add(this.progFwStatLbl);
            this.panel23.Controls.Add(this.progIPEILbl);
            this.panel23.Controls.Add(this.label38);
            this.panel23.Controls.Add(this.progModelLbl);
            this.panel23.Controls.Add(this.label40);
            this.panel23.Controls.Add(this.label41);
            this.panel23.Controls.Add(this.label42);
            this.panel23.Location = new System.Drawing.Point(8, 9);
            this.panel23.Margin = new System.Windows.Forms.Padding(2);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(929, 20);
            this.panel23.TabIndex = 16;
            // 
            // progSnLbl
            // 
            this.progSnLbl.AutoSize = true;
            this.progSnLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progSnLbl.ForeColor = System.Drawing.Color.White;
            this.progSnLbl.Location = new System.Drawing.Point(293, 4);
            this.progSnLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.progSnLbl.Name = "progSnLbl";
            this.progSnLbl.Size = new System.Drawing.Size(160, 18);
            this.progSnLbl.TabIndex = 3;
            this.progSnLbl.Text = "K1J02-A447-SN0014";
            this.progSnLbl.Visible = false;
            // 
            // progFwStatLbl
            // 
            this.progFwStatLbl.AutoSize = true;
            this.progFwStatLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progFwStatLbl.ForeColor = System.Drawing.Color.White;
            this.progFwStatLbl.Location = new System.Drawing.Point(802, 4);
            this.progFwStatLbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.progFwStatLbl.Name = "progFwStatLbl";
            this.progFwStatLbl.Size = new System.Drawing.Size(126, 18);
            this.progFwStatLbl.TabIndex = 2;
            this.progFwStatLbl.Text = "Update Available";
            this.progFwStatLbl.Visible = false;
            // 
            // progIPEILbl
            // 
            this.progIPEILbl.AutoSize = true;
            this.progIPEILbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progIPEILbl.ForeColor = System.Drawing.Color.White;
            this.progIPEILbl.Location = new System.Drawing.Point(523, 4);
            this.progIPEILbl.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.progIPEILbl.Name = "progIPEILbl";
            this.progIPEILbl.Size = new System.Drawing.Size(114, 18);
            this.progIPEILbl.TabIndex = 2;
            this.progIPEILbl.Text = "00:00:00:00:00";
            this.progIPEILbl.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(670, 4);
            this.label38.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(139, 19);
            this.label38.TabIndex = 6;
            this.label38.Text = "Firmware Status:";
            // 
            // progModelLbl
            // 
            this.progModelLbl.AutoSize = true;
            this.progModelLbl.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progModelLbl.ForeColor = System.Drawing.Color.White;
            this.progModelLbl.Location = new System.Drawing.Point(59, 4);
            this.progModelLbl.Name = "progModelLbl";
            this.progModelLbl.Size = new System.Drawing.Size(68, 18);
            this.progModelLbl.TabIndex = 2;
            this.progModelLbl.Text = "APX377";
            this.progModelLbl.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.White;
            this.label40.Location = new System.Drawing.Point(483, 4);
            this.label40.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(45, 19);
            this.label40.TabIndex = 6;
            this.label40.Text = "IPEI:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(178, 4);
            this.label41.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(123, 19);
            this.label41.TabIndex = 0;
            this.label41.Text = "Serial Number:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(4, 4);
            this.label42.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(61, 19);
            this.label42.TabIndex = 0;
            this.label42.Text = "Model:";
            // 
            // shapeContainer3
            // 
            this.shapeContainer3.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer3.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer3.Name = "shapeContainer3";
            this.shapeContainer3.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rectangleShape3});
            this.shapeContainer3.Size = new System.Drawing.Size(975, 880);
            this.shapeContainer3.TabIndex = 0;
            this.shapeContainer3.TabStop = false;
            // 
            // rectangleShape3
            // 
            this.rectangleShape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(41)))), ((int)(((byte)(47)))));
            this.rectangleShape3.BackStyle = Microsoft.VisualBasic.PowerPacks.BackStyle.Opaque;
            this.rectangleShape3.FillColor = System.Drawing.Color.White;
            this.rectangleShape3.Location = new System.Drawing.Point(0, 0);
            this.rectangleShape3.Name = "rectangleShape1";
            this.rectangleShape3.Size = new System.Drawing.Size(971, 95);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // adminPnl
            // 
            this.adminPnl.Controls.Add(this.panel31);
            this.adminPnl.Controls.Add(this.panel7);
            this.adminPnl.Controls.Add(this.panel29);
            this.adminPnl.Controls.Add(this.panel1);
            this.adminPnl.Controls.Add(this.panel28);
            this.adminPnl.Controls.Add(this.panel30);
            this.adminPnl.Controls.Add(this.adminFwStatLbl);
            this.adminPnl.Controls.Add(this.adminIPEILbl);
            this.adminPnl.Controls.Add(this.label51);
            this.adminPnl.Controls.Add(this.label35);
            this.adminPnl.Controls.Add(this.label52);
            this.adminPnl.Controls.Add(this.label58);
            this.adminPnl.Controls.Add(this.adminProdLbl);
            this.adminPnl.Controls.Add(this.adminSnLbl);
            this.adminPnl.Controls.Add(this.shapeContainer16);
            this.adminPnl.Location = new System.Drawing.Point(1159, 22);
            this.adminPnl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.adminPnl.Name = "adminPnl";
            this.adminPnl.Size = new System.Drawing.Size(977, 883);
            this.adminPnl.TabIndex = 10;
            // 
            // panel31
            // 
            this.panel31.BackColor = System.Drawing.Color.Gainsboro;
            this.panel31.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel31.Controls.Add(this.queryDSPButton);
            this.panel31.Controls.Add(this.queryBootloaderButton);
            this.panel31.Controls.Add(this.deBugValuetxtBx);
            this.panel31.Controls.Add(this.wrDebugBits_btn);
            this.panel31.Controls.Add(this.WrDeviceInfoBtn);
            this.panel31.Controls.Add(this.SaveDeviceInfoBtn);
            this.panel31.Controls.Add(this.wrSubscriptionsbtn);
            this.panel31.Controls.Add(this.RdDiagBits_btn);
            this.panel31.Controls.Add(this.IPEI_txtBx);
            this.panel31.Controls.Add(this.DectComsDebugCkBx);
            this.panel31.Controls.Add(this.rdSubscriptionsBtn);
            this.panel31.Controls.Add(this.configPP_btn);
            this.panel31.Controls.Add(this.resetCVM_btn);
            this.panel31.Controls.Add(this.DfaultNVS_btn);
            this.panel31.Controls.Add(this.displaySettingsCkBx);
            this.panel31.Controls.Add(this.ProdTestRdBootBtn);
            this.panel31.Controls.Add(this.savPnChkBx);
            this.panel31.Controls.Add(this.savEpromBtn);
            this.panel31.Controls.Add(this.resDefBtn);
            this.panel31.Controls.Add(this.adminLstBx);
            this.panel31.Controls.Add(this.readEEPROMBtn);
            this.panel31.Controls.Add(this.label44);
            this.panel31.Controls.Add(this.readCalsBtn);
            this.panel31.Controls.Add(this.shapeContainer19);
            this.panel31.Location = new System.Drawing.Point(-2, 261);
            this.panel31.Margin = new System.Windows.Forms.Padding(2);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(973, 471);
            this.panel31.TabIndex = 21;
            // 
            // queryDSPButton
            // 
            this.queryDSPButton.Location = new System.Drawing.Point(560, 288);
            this.queryDSPButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.queryDSPButton.Name = "queryDSPButton";
            this.queryDSPButton.Size = new System.Drawing.Size(103, 32);
            this.queryDSPButton.TabIndex = 24;
            this.queryDSPButton.Text = "Query DSP";
            this.queryDSPButton.UseVisualStyleBackColor = true;
            this.queryDSPButton.Click += new System.EventHandler(this.queryDSPButton_Click);
            // 
            // queryBootloaderButton
            // 
            this.queryBootloaderButton.Location = new System.Drawing.Point(416, 288);
            this.queryBootloaderButton.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.queryBootloaderButton.Name = "queryBootloaderButton";
            this.queryBootloaderButton.Size = new System.Drawing.Size(103, 32);
            this.queryBootloaderButton.TabIndex = 23;
            this.queryBootloaderButton.Text = "Query Bootloader";
            this.queryBootloaderButton.UseVisualStyleBackColor = true;
            this.queryBootloaderButton.Click += new System.EventHandler(this.queryBootloaderButton_Click);
            // 
            // deBugValuetxtBx
            // 
            this.deBugValuetxtBx.Location = new System.Drawing.Point(381, 206);
            this.deBugValuetxtBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.deBugValuetxtBx.Name = "deBugValuetxtBx";
            this.deBugValuetxtBx.Size = new System.Drawing.Size(106, 20);
            this.deBugValuetxtBx.TabIndex = 22;
            // 
            // wrDebugBits_btn
            // 
            this.wrDebugBits_btn.Location = new System.Drawing.Point(268, 199);
            this.wrDebugBits_btn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.wrDebugBits_btn.Name = "wrDebugBits_btn";
            this.wrDebugBits_btn.Size = new System.Drawing.Size(104, 32);
            this.wrDebugBits_btn.TabIndex = 21;
            this.wrDebugBits_btn.Text = "Write Diag Bits";
            this.wrDebugBits_btn.UseVisualStyleBackColor = true;
            this.wrDebugBits_btn.Click += new System.EventHandler(this.wrDebugBits_btn_Click);
            // 
            // WrDeviceInfoBtn
            // 
            this.WrDeviceInfoBtn.Location = new System.Drawing.Point(268, 288);
            this.WrDeviceInfoBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.WrDeviceInfoBtn.Name = "WrDeviceInfoBtn";
            this.WrDeviceInfoBtn.Size = new System.Drawing.Size(104, 34);
            this.WrDeviceInfoBtn.TabIndex = 20;
            this.WrDeviceInfoBtn.Text = "Write Device Info";
            this.WrDeviceInfoBtn.UseVisualStyleBackColor = true;
            this.WrDeviceInfoBtn.Click += new System.EventHandler(this.WrDeviceInfoBtn_Click);
            // 
            // SaveDeviceInfoBtn
            // 
            this.SaveDeviceInfoBtn.Location = new System.Drawing.Point(136, 288);
            this.SaveDeviceInfoBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.SaveDeviceInfoBtn.Name = "SaveDeviceInfoBtn";
            this.SaveDeviceInfoBtn.Size = new System.Drawing.Size(104, 34);
            this.SaveDeviceInfoBtn.TabIndex = 19;
            this.SaveDeviceInfoBtn.Text = "Save Device Info";
            this.SaveDeviceInfoBtn.UseVisualStyleBackColor = true;
            this.SaveDeviceInfoBtn.Click += new System.EventHandler(this.SaveDeviceInfoBtn_Click);
            // 
            // wrSubscriptionsbtn
            // 
            this.wrSubscriptionsbtn.Location = new System.Drawing.Point(268, 154);
            this.wrSubscriptionsbtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.wrSubscriptionsbtn.Name = "wrSubscriptionsbtn";
            this.wrSubscriptionsbtn.Size = new System.Drawing.Size(104, 34);
            this.wrSubscriptionsbtn.TabIndex = 18;
            this.wrSubscriptionsbtn.Text = "WrSubscriptions";
            this.wrSubscriptionsbtn.UseVisualStyleBackColor = true;
            this.wrSubscriptionsbtn.Click += new System.EventHandler(this.wrSubscriptionsbtn_Click);
            // 
            // RdDiagBits_btn
            // 
            this.RdDiagBits_btn.Location = new System.Drawing.Point(136, 198);
            this.RdDiagBits_btn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.RdDiagBits_btn.Name = "RdDiagBits_btn";
            this.RdDiagBits_btn.Size = new System.Drawing.Size(104, 32);
            this.RdDiagBits_btn.TabIndex = 17;
            this.RdDiagBits_btn.Text = "Read Diag Bits";
            this.RdDiagBits_btn.UseVisualStyleBackColor = true;
            this.RdDiagBits_btn.Click += new System.EventHandler(this.RdDiagBits_btn_Click);
            // 
            // IPEI_txtBx
            // 
            this.IPEI_txtBx.Location = new System.Drawing.Point(268, 248);
            this.IPEI_txtBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.IPEI_txtBx.Name = "IPEI_txtBx";
            this.IPEI_txtBx.Size = new System.Drawing.Size(588, 20);
            this.IPEI_txtBx.TabIndex = 16;
            // 
            // DectComsDebugCkBx
            // 
            this.DectComsDebugCkBx.AutoSize = true;
            this.DectComsDebugCkBx.Location = new System.Drawing.Point(806, 181);
            this.DectComsDebugCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DectComsDebugCkBx.Name = "DectComsDebugCkBx";
            this.DectComsDebugCkBx.Size = new System.Drawing.Size(122, 17);
            this.DectComsDebugCkBx.TabIndex = 15;
            this.DectComsDebugCkBx.Text = "DECT COMs Debug";
            this.DectComsDebugCkBx.UseVisualStyleBackColor = true;
            this.DectComsDebugCkBx.CheckedChanged += new System.EventHandler(this.DectComsDebugCkBx_CheckedChanged);
            // 
            // rdSubscriptionsBtn
            // 
            this.rdSubscriptionsBtn.Location = new System.Drawing.Point(136, 153);
            this.rdSubscriptionsBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rdSubscriptionsBtn.Name = "rdSubscriptionsBtn";
            this.rdSubscriptionsBtn.Size = new System.Drawing.Size(104, 34);
            this.rdSubscriptionsBtn.TabIndex = 14;
            this.rdSubscriptionsBtn.Text = "RdSubscriptions";
            this.rdSubscriptionsBtn.UseVisualStyleBackColor = true;
            this.rdSubscriptionsBtn.Click += new System.EventHandler(this.rdSubscriptionsBtn_Click);
            // 
            // configPP_btn
            // 
            this.configPP_btn.Location = new System.Drawing.Point(660, 194);
            this.configPP_btn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.configPP_btn.Name = "configPP_btn";
            this.configPP_btn.Size = new System.Drawing.Size(104, 28);
            this.configPP_btn.TabIndex = 13;
            this.configPP_btn.Text = "Config PP";
            this.configPP_btn.UseVisualStyleBackColor = true;
            this.configPP_btn.Click += new System.EventHandler(this.configPP_btn_Click);
            // 
            // resetCVM_btn
            // 
            this.resetCVM_btn.Location = new System.Drawing.Point(660, 153);
            this.resetCVM_btn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.resetCVM_btn.Name = "resetCVM_btn";
            this.resetCVM_btn.Size = new System.Drawing.Size(104, 30);
            this.resetCVM_btn.TabIndex = 12;
            this.resetCVM_btn.Text = "Reset CVM";
            this.resetCVM_btn.UseVisualStyleBackColor = true;
            this.resetCVM_btn.Click += new System.EventHandler(this.resetCVM_btn_Click);
            // 
            // DfaultNVS_btn
            // 
            this.DfaultNVS_btn.Location = new System.Drawing.Point(507, 194);
            this.DfaultNVS_btn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.DfaultNVS_btn.Name = "DfaultNVS_btn";
            this.DfaultNVS_btn.Size = new System.Drawing.Size(104, 28);
            this.DfaultNVS_btn.TabIndex = 11;
            this.DfaultNVS_btn.Text = "DefaultNVS";
            this.DfaultNVS_btn.UseVisualStyleBackColor = true;
            this.DfaultNVS_btn.Click += new System.EventHandler(this.DfaultNVS_btn_Click);
            // 
            // displaySettingsCkBx
            // 
            this.displaySettingsCkBx.AutoSize = true;
            this.displaySettingsCkBx.Location = new System.Drawing.Point(806, 160);
            this.displaySettingsCkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.displaySettingsCkBx.Name = "displaySettingsCkBx";
            this.displaySettingsCkBx.Size = new System.Drawing.Size(138, 17);
            this.displaySettingsCkBx.TabIndex = 10;
            this.displaySettingsCkBx.Text = "Display Device Settings";
            this.displaySettingsCkBx.UseVisualStyleBackColor = true;
            // 
            // ProdTestRdBootBtn
            // 
            this.ProdTestRdBootBtn.Location = new System.Drawing.Point(507, 153);
            this.ProdTestRdBootBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ProdTestRdBootBtn.Name = "ProdTestRdBootBtn";
            this.ProdTestRdBootBtn.Size = new System.Drawing.Size(104, 30);
            this.ProdTestRdBootBtn.TabIndex = 9;
            this.ProdTestRdBootBtn.Text = "RdBootRec";
            this.ProdTestRdBootBtn.UseVisualStyleBackColor = true;
            this.ProdTestRdBootBtn.Click += new System.EventHandler(this.ProdTestRdBootBtn_Click);
            // 
            // savPnChkBx
            // 
            this.savPnChkBx.AutoSize = true;
            this.savPnChkBx.Checked = true;
            this.savPnChkBx.CheckState = System.Windows.Forms.CheckState.Checked;
            this.savPnChkBx.Location = new System.Drawing.Point(246, 77);
            this.savPnChkBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.savPnChkBx.Name = "savPnChkBx";
            this.savPnChkBx.Size = new System.Drawing.Size(74, 17);
            this.savPnChkBx.TabIndex = 8;
            this.savPnChkBx.Text = "Save P/N";
            this.savPnChkBx.UseVisualStyleBackColor = true;
            // 
            // savEpromBtn
            // 
            this.savEpromBtn.Location = new System.Drawing.Point(136, 109);
            this.savEpromBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.savEpromBtn.Name = "savEpromBtn";
            this.savEpromBtn.Size = new System.Drawing.Size(104, 32);
            this.savEpromBtn.TabIndex = 7;
            this.savEpromBtn.Text = "Save EEPROM";
            this.savEpromBtn.UseVisualStyleBackColor = true;
            this.savEpromBtn.Click += new System.EventHandler(this.savEpromBtn_Click);
            // 
            // resDefBtn
            // 
            this.resDefBtn.Location = new System.Drawing.Point(136, 70);
            this.resDefBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.resDefBtn.Name = "resDefBtn";
            this.resDefBtn.Size = new System.Drawing.Size(104, 31);
            this.resDefBtn.TabIndex = 3;
            this.resDefBtn.Text = "Restore Defaults";
            this.resDefBtn.UseVisualStyleBackColor = true;
            this.resDefBtn.Click += new System.EventHandler(this.resDefBtn_Click);
            // 
            // adminLstBx
            // 
            this.adminLstBx.FormattingEnabled = true;
            this.adminLstBx.Location = new System.Drawing.Point(326, 7);
            this.adminLstBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.adminLstBx.Name = "adminLstBx";
            this.adminLstBx.Size = new System.Drawing.Size(588, 134);
            this.adminLstBx.TabIndex = 4;
            // 
            // readEEPROMBtn
            // 
            this.readEEPROMBtn.Location = new System.Drawing.Point(136, 38);
            this.readEEPROMBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.readEEPROMBtn.Name = "readEEPROMBtn";
            this.readEEPROMBtn.Size = new System.Drawing.Size(104, 28);
            this.readEEPROMBtn.TabIndex = 3;
            this.readEEPROMBtn.Text = "Read EEPROM";
            this.readEEPROMBtn.UseVisualStyleBackColor = true;
            this.readEEPROMBtn.Click += new System.EventHandler(this.readEEPROMBtn_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(31, 38);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(55, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "Various";
            // 
            // readCalsBtn
            // 
            this.readCalsBtn.Location = new System.Drawing.Point(136, 5);
            this.readCalsBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.readCalsBtn.Name = "readCalsBtn";
            this.readCalsBtn.Size = new System.Drawing.Size(104, 29);
            this.readCalsBtn.TabIndex = 3;
            this.readCalsBtn.Text = "Read Cal Data";
            this.readCalsBtn.UseVisualStyleBackColor = true;
            this.readCalsBtn.Click += new System.EventHandler(this.readCalsBtn_Click);
            // 
            // shapeContainer19
            // 
            this.shapeContainer19.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer19.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer19.Name = "shapeContainer19";
            this.shapeContainer19.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape34});
            this.shapeContainer19.Size = new System.Drawing.Size(969, 467);
            this.shapeContainer19.TabIndex = 6;
            this.shapeContainer19.TabStop = false;
            // 
            // lineShape34
            // 
            this.lineShape34.BorderColor = System.Drawing.Color.Gray;
            this.lineShape34.Name = "lineShape34";
            this.lineShape34.X1 = 118;
            this.lineShape34.X2 = 118;
            this.lineShape34.Y1 = -1;
            this.lineShape34.Y2 = 750;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Gainsboro;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.getRawPNbtn);
            this.panel7.Controls.Add(this.label65);
            this.panel7.Controls.Add(this.setRawPNbtn);
            this.panel7.Controls.Add(this.PN_textBox);
            this.panel7.Controls.Add(this.shapeContainer22);
            this.panel7.Location = new System.Drawing.Point(-2, 224);
            this.panel7.Margin = new System.Windows.Forms.Padding(2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(973, 37);
            this.panel7.TabIndex = 22;
            // 
            // getRawPNbtn
            // 
            this.getRawPNbtn.Location = new System.Drawing.Point(135, 7);
            this.getRawPNbtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.getRawPNbtn.Name = "getRawPNbtn";
            this.getRawPNbtn.Size = new System.Drawing.Size(74, 22);
            this.getRawPNbtn.TabIndex = 3;
            this.getRawPNbtn.Text = "Get P/N";
            this.getRawPNbtn.UseVisualStyleBackColor = true;
            this.getRawPNbtn.Click += new System.EventHandler(this.getRawPNbtn_Click);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.Location = new System.Drawing.Point(42, 9);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(30, 16);
            this.label65.TabIndex = 0;
            this.label65.Text = "P/N";
            // 
            // setRawPNbtn
            // 
            this.setRawPNbtn.Location = new System.Drawing.Point(225, 7);
            this.setRawPNbtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.setRawPNbtn.Name = "setRawPNbtn";
            this.setRawPNbtn.Size = new System.Drawing.Size(74, 24);
            this.setRawPNbtn.TabIndex = 3;
            this.setRawPNbtn.Text = "Set P/N";
            this.setRawPNbtn.UseVisualStyleBackColor = true;
            this.setRawPNbtn.Click += new System.EventHandler(this.setRawPNbtn_Click);
            // 
            // PN_textBox
            // 
            this.PN_textBox.Location = new System.Drawing.Point(326, 8);
            this.PN_textBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.PN_textBox.Name = "PN_textBox";
            this.PN_textBox.Size = new System.Drawing.Size(588, 20);
            this.PN_textBox.TabIndex = 2;
            // 
            // shapeContainer22
            // 
            this.shapeContainer22.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer22.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer22.Name = "shapeContainer22";
            this.shapeContainer22.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape39});
            this.shapeContainer22.Size = new System.Drawing.Size(969, 33);
            this.shapeContainer22.TabIndex = 4;
            this.shapeContainer22.TabStop = false;
            // 
            // lineShape39
            // 
            this.lineShape39.BorderColor = System.Drawing.Color.Gray;
            this.lineShape39.Name = "lineShape32";
            this.lineShape39.X1 = 118;
            this.lineShape39.X2 = 118;
            this.lineShape39.Y1 = -1;
            this.lineShape39.Y2 = 63;
            // 
            // panel29
            // 
            this.panel29.BackColor = System.Drawing.Color.Gainsboro;
            this.panel29.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel29.Controls.Add(this.updateSNBtn);
            this.panel29.Controls.Add(this.Various);
            this.panel29.Controls.Add(this.snTxtBx);
            this.panel29.Controls.Add(this.shapeContainer18);
            this.panel29.Location = new System.Drawing.Point(-2, 187);
            this.panel29.Margin = new System.Windows.Forms.Padding(2);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(973, 36);
            this.panel29.TabIndex = 20;
            // 
            // updateSNBtn
            // 
            this.updateSNBtn.Location = new System.Drawing.Point(135, 6);
            this.updateSNBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.updateSNBtn.Name = "updateSNBtn";
            this.updateSNBtn.Size = new System.Drawing.Size(162, 23);
            this.updateSNBtn.TabIndex = 3;
            this.updateSNBtn.Text = "Update Serial Number";
            this.updateSNBtn.UseVisualStyleBackColor = true;
            this.updateSNBtn.Click += new System.EventHandler(this.updateSNBtn_Click);
            // 
            // Various
            // 
            this.Various.AutoSize = true;
            this.Various.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Various.Location = new System.Drawing.Point(8, 9);
            this.Various.Name = "Various";
            this.Various.Size = new System.Drawing.Size(100, 16);
            this.Various.TabIndex = 0;
            this.Various.Text = "Serial Number";
            // 
            // snTxtBx
            // 
            this.snTxtBx.Location = new System.Drawing.Point(326, 7);
            this.snTxtBx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.snTxtBx.Name = "snTxtBx";
            this.snTxtBx.Size = new System.Drawing.Size(588, 20);
            this.snTxtBx.TabIndex = 2;
            // 
            // shapeContainer18
            // 
            this.shapeContainer18.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer18.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer18.Name = "shapeContainer18";
            this.shapeContainer18.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape33});
            this.shapeContainer18.Size = new System.Drawing.Size(969, 32);
            this.shapeContainer18.TabIndex = 4;
            this.shapeContainer18.TabStop = false;
            // 
            // lineShape33
            // 
            this.lineShape33.BorderColor = System.Drawing.Color.Gray;
            this.lineShape33.Name = "lineShape33";
            this.lineShape33.X1 = 118;
            this.lineShape33.X2 = 118;
            this.lineShape33.Y1 = -1;
            this.lineShape33.Y2 = 62;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.bootloaderUpdateCheckBox);
            this.panel1.Controls.Add(this.fwBrowseBtn);
            this.panel1.Controls.Add(this.label66);
            this.panel1.Controls.Add(this.fwUpdateBtn);
            this.panel1.Controls.Add(this.fwLocTxtBx);
            this.panel1.Controls.Add(this.shapeContainer14);
            this.panel1.Location = new System.Drawing.Point(-2, 151);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(973, 36);
            this.panel1.TabIndex = 19;
            // 
            // bootloaderUpdateCheckBox
            // 
            this.bootloaderUpdateCheckBox.AutoSize = true;
            this.bootloaderUpdateCheckBox.Location = new System.Drawing.Point(798, 10);
            this.bootloaderUpdateCheckBox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bootloaderUpdateCheckBox.Name = "bootloaderUpdateCheckBox";
            this.bootloaderUpdateCheckBox.Size = new System.Drawing.Size(121, 17);
            this.bootloaderUpdateCheckBox.TabIndex = 23;
            this.bootloaderUpdateCheckBox.Text = "Bootloader Upgrade";
            this.bootloaderUpdateCheckBox.UseVisualStyleBackColor = true;
            // 
            // fwBrowseBtn
            // 
            this.fwBrowseBtn.Location = new System.Drawing.Point(135, 7);
            this.fwBrowseBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.fwBrowseBtn.Name = "fwBrowseBtn";
            this.fwBrowseBtn.Size = new System.Drawing.Size(74, 21);
            this.fwBrowseBtn.TabIndex = 3;
            this.fwBrowseBtn.Text = "Browse...";
            this.fwBrowseBtn.UseVisualStyleBackColor = true;
            this.fwBrowseBtn.Click += new System.EventHandler(this.fwBrowseBtn_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.Location = new System.Drawing.Point(23, 9);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(69, 16);
            this.label66.TabIndex = 0;
            this.label66.Text = "Firmware";
            // 
            // fwUpdateBtn
            // 
            this.fwUpdateBtn.Location = new System.Drawing.Point(225, 7);
            this.fwUpdateBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        }
    }
}
