namespace PICkit3V3
{
    partial class DialogSerialization
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogSerialization));
            this.ctxtmenuaddremove = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.grpSerial = new System.Windows.Forms.GroupBox();
            this.chkNB = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.rdbUser = new System.Windows.Forms.RadioButton();
            this.rdbROM = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAddr = new System.Windows.Forms.TextBox();
            this.rdbEEP = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtIncrementBy = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.modecont = new System.Windows.Forms.RadioButton();
            this.modeSgl = new System.Windows.Forms.RadioButton();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnapply = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chklog = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSNend = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSN = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.grpselproject = new System.Windows.Forms.GroupBox();
            this.cboxAddRem = new System.Windows.Forms.ComboBox();
            this.chksecurityActive = new System.Windows.Forms.CheckBox();
            this.btnadd = new System.Windows.Forms.Button();
            this.cboxselpart = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.chkActivate = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lbldevice = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.user_add = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.securitytxtpwd = new System.Windows.Forms.TextBox();
            this.securitycboxUN = new System.Windows.Forms.ComboBox();
            this.securitycontextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addNewUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeUserToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxtmenuaddremove.SuspendLayout();
            this.grpSerial.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrementBy)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpselproject.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.securitycontextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ctxtmenuaddremove
            // 
            this.ctxtmenuaddremove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.deleteAllToolStripMenuItem});
            this.ctxtmenuaddremove.Name = "ctxtmenuaddremove";
            this.ctxtmenuaddremove.Size = new System.Drawing.Size(159, 48);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(158, 22);
            this.toolStripMenuItem2.Text = "Remove &current";
            this.toolStripMenuItem2.ToolTipText = "Remove the selected project from list.";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.deleteAllToolStripMenuItem.Text = "Remove A&ll";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.DeleteAllToolStripMenuItem_Click);
            // 
            // grpSerial
            // 
            this.grpSerial.Controls.Add(this.chkNB);
            this.grpSerial.Controls.Add(this.label12);
            this.grpSerial.Controls.Add(this.rdbUser);
            this.grpSerial.Controls.Add(this.rdbROM);
            this.grpSerial.Controls.Add(this.label1);
            this.grpSerial.Controls.Add(this.txtAddr);
            this.grpSerial.Controls.Add(this.rdbEEP);
            this.grpSerial.Location = new System.Drawing.Point(18, 253);
            this.grpSerial.Name = "grpSerial";
            this.grpSerial.Size = new System.Drawing.Size(267, 86);
            this.grpSerial.TabIndex = 0;
            this.grpSerial.TabStop = false;
            this.grpSerial.Text = "Area:";
            this.grpSerial.Enter += new System.EventHandler(this.grpSerial_Enter);
            this.grpSerial.MouseHover += new System.EventHandler(this.GrpSerial_MouseHover);
            // 
            // chkNB
            // 
            this.chkNB.AutoSize = true;
            this.chkNB.Location = new System.Drawing.Point(172, 40);
            this.chkNB.Name = "chkNB";
            this.chkNB.Size = new System.Drawing.Size(46, 17);
            this.chkNB.TabIndex = 8;
            this.chkNB.Text = "N/B";
            this.chkNB.UseVisualStyleBackColor = true;
            this.chkNB.CheckedChanged += new System.EventHandler(this.ChkNB_CheckedChanged);
            this.chkNB.MouseHover += new System.EventHandler(this.ChkNB_MouseHover);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(141, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "h";
            // 
            // rdbUser
            // 
            this.rdbUser.AutoSize = true;
            this.rdbUser.Location = new System.Drawing.Point(172, 19);
            this.rdbUser.Name = "rdbUser";
            this.rdbUser.Size = new System.Drawing.Size(69, 17);
            this.rdbUser.TabIndex = 7;
            this.rdbUser.TabStop = true;
            this.rdbUser.Text = "&USER ID";
            this.rdbUser.UseVisualStyleBackColor = true;
            this.rdbUser.CheckedChanged += new System.EventHandler(this.RdbUser_CheckedChanged);
            // 
            // rdbROM
            // 
            this.rdbROM.AutoSize = true;
            this.rdbROM.Location = new System.Drawing.Point(97, 19);
            this.rdbROM.Name = "rdbROM";
            this.rdbROM.Size = new System.Drawing.Size(50, 17);
            this.rdbROM.TabIndex = 6;
            this.rdbROM.TabStop = true;
            this.rdbROM.Text = "&ROM";
            this.rdbROM.UseVisualStyleBackColor = true;
            this.rdbROM.CheckedChanged += new System.EventHandler(this.RdbROM_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "ADDRESS:";
            // 
            // txtAddr
            // 
            this.txtAddr.Location = new System.Drawing.Point(71, 58);
            this.txtAddr.Name = "txtAddr";
            this.txtAddr.Size = new System.Drawing.Size(68, 20);
            this.txtAddr.TabIndex = 9;
            this.txtAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAddr.TextChanged += new System.EventHandler(this.txtAddr_TextChanged);
            this.txtAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddr_KeyPress);
            this.txtAddr.MouseHover += new System.EventHandler(this.TxtAddr_MouseHover);
            // 
            // rdbEEP
            // 
            this.rdbEEP.AutoSize = true;
            this.rdbEEP.Location = new System.Drawing.Point(6, 19);
            this.rdbEEP.Name = "rdbEEP";
            this.rdbEEP.Size = new System.Drawing.Size(71, 17);
            this.rdbEEP.TabIndex = 5;
            this.rdbEEP.TabStop = true;
            this.rdbEEP.Text = "&EEPROM";
            this.rdbEEP.UseVisualStyleBackColor = true;
            this.rdbEEP.CheckedChanged += new System.EventHandler(this.RdbEEP_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtIncrementBy);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.modecont);
            this.groupBox1.Controls.Add(this.modeSgl);
            this.groupBox1.Location = new System.Drawing.Point(17, 420);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 57);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serialization Mode";
            // 
            // txtIncrementBy
            // 
            this.txtIncrementBy.Location = new System.Drawing.Point(224, 24);
            this.txtIncrementBy.Name = "txtIncrementBy";
            this.txtIncrementBy.Size = new System.Drawing.Size(39, 20);
            this.txtIncrementBy.TabIndex = 14;
            this.txtIncrementBy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtIncrementBy.ValueChanged += new System.EventHandler(this.TxtIncrementBy_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 27);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "By:";
            // 
            // modecont
            // 
            this.modecont.AutoSize = true;
            this.modecont.Location = new System.Drawing.Point(97, 25);
            this.modecont.Name = "modecont";
            this.modecont.Size = new System.Drawing.Size(97, 17);
            this.modecont.TabIndex = 13;
            this.modecont.TabStop = true;
            this.modecont.Text = "&Auto Increment";
            this.modecont.UseVisualStyleBackColor = true;
            this.modecont.CheckedChanged += new System.EventHandler(this.Modecont_CheckedChanged);
            // 
            // modeSgl
            // 
            this.modeSgl.AutoSize = true;
            this.modeSgl.Location = new System.Drawing.Point(10, 25);
            this.modeSgl.Name = "modeSgl";
            this.modeSgl.Size = new System.Drawing.Size(60, 17);
            this.modeSgl.TabIndex = 12;
            this.modeSgl.TabStop = true;
            this.modeSgl.Text = "&Manual";
            this.modeSgl.UseVisualStyleBackColor = true;
            this.modeSgl.CheckedChanged += new System.EventHandler(this.ModeSgl_CheckedChanged);
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(205, 546);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(80, 37);
            this.btnclose.TabIndex = 19;
            this.btnclose.Text = "&Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.Btnclose_Click);
            this.btnclose.MouseHover += new System.EventHandler(this.Btnclose_MouseHover);
            // 
            // btnapply
            // 
            this.btnapply.Location = new System.Drawing.Point(18, 546);
            this.btnapply.Name = "btnapply";
            this.btnapply.Size = new System.Drawing.Size(80, 37);
            this.btnapply.TabIndex = 17;
            this.btnapply.Text = "&Select";
            this.btnapply.UseVisualStyleBackColor = true;
            this.btnapply.Click += new System.EventHandler(this.Btnapply_Click);
            this.btnapply.MouseHover += new System.EventHandler(this.Btnapply_MouseHover);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chklog);
            this.groupBox2.Location = new System.Drawing.Point(224, 483);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(59, 56);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Log";
            // 
            // chklog
            // 
            this.chklog.AutoSize = true;
            this.chklog.Location = new System.Drawing.Point(11, 26);
            this.chklog.Name = "chklog";
            this.chklog.Size = new System.Drawing.Size(40, 17);
            this.chklog.TabIndex = 16;
            this.chklog.Text = "Off";
            this.chklog.UseVisualStyleBackColor = true;
            this.chklog.CheckedChanged += new System.EventHandler(this.Chklog_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.txtSNend);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtSN);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Location = new System.Drawing.Point(17, 345);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(267, 69);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "ESN";
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(172, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "End";
            // 
            // txtSNend
            // 
            this.txtSNend.Location = new System.Drawing.Point(174, 35);
            this.txtSNend.Name = "txtSNend";
            this.txtSNend.Size = new System.Drawing.Size(75, 20);
            this.txtSNend.TabIndex = 11;
            this.txtSNend.TextChanged += new System.EventHandler(this.txtSNend_TextChanged);
            this.txtSNend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNend_KeyPress);
            this.txtSNend.MouseHover += new System.EventHandler(this.txtSNend_MouseHover);
            this.txtSNend.Validated += new System.EventHandler(this.txtSNend_Validated);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(38, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(64, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Actual/Start";
            // 
            // txtSN
            // 
            this.txtSN.Location = new System.Drawing.Point(39, 35);
            this.txtSN.Name = "txtSN";
            this.txtSN.Size = new System.Drawing.Size(75, 20);
            this.txtSN.TabIndex = 10;
            this.txtSN.TextChanged += new System.EventHandler(this.TxtSN_TextChanged);
            this.txtSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSN_KeyPress);
            this.txtSN.MouseHover += new System.EventHandler(this.TxtSN_MouseHover);
            this.txtSN.Validated += new System.EventHandler(this.txtSN_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(18, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "0x";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(159, 38);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "0x";
            // 
            // grpselproject
            // 
            this.grpselproject.Controls.Add(this.cboxAddRem);
            this.grpselproject.Controls.Add(this.chksecurityActive);
            this.grpselproject.Location = new System.Drawing.Point(17, 36);
            this.grpselproject.Name = "grpselproject";
            this.grpselproject.Size = new System.Drawing.Size(267, 90);
            this.grpselproject.TabIndex = 7;
            this.grpselproject.TabStop = false;
            this.grpselproject.Text = "Project Name:";
            // 
            // cboxAddRem
            // 
            this.cboxAddRem.ContextMenuStrip = this.ctxtmenuaddremove;
            this.cboxAddRem.FormattingEnabled = true;
            this.cboxAddRem.Location = new System.Drawing.Point(19, 29);
            this.cboxAddRem.Name = "cboxAddRem";
            this.cboxAddRem.Size = new System.Drawing.Size(222, 21);
            this.cboxAddRem.TabIndex = 1;
            this.cboxAddRem.SelectedIndexChanged += new System.EventHandler(this.CboxAddRem_SelectedIndexChanged);
            this.cboxAddRem.MouseHover += new System.EventHandler(this.CboxAddRem_MouseHover);
            // 
            // chksecurityActive
            // 
            this.chksecurityActive.AutoSize = true;
            this.chksecurityActive.Location = new System.Drawing.Point(19, 65);
            this.chksecurityActive.Name = "chksecurityActive";
            this.chksecurityActive.Size = new System.Drawing.Size(85, 17);
            this.chksecurityActive.TabIndex = 2;
            this.chksecurityActive.Text = "Unprotected";
            this.chksecurityActive.UseVisualStyleBackColor = true;
            this.chksecurityActive.CheckedChanged += new System.EventHandler(this.chksecurityActive_CheckedChanged);
            // 
            // btnadd
            // 
            this.btnadd.Location = new System.Drawing.Point(111, 546);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(80, 37);
            this.btnadd.TabIndex = 18;
            this.btnadd.Text = "&Add";
            this.btnadd.UseVisualStyleBackColor = true;
            this.btnadd.Click += new System.EventHandler(this.Btnadd_Click);
            this.btnadd.MouseHover += new System.EventHandler(this.Btnadd_MouseHover);
            // 
            // cboxselpart
            // 
            this.cboxselpart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboxselpart.FormattingEnabled = true;
            this.cboxselpart.IntegralHeight = false;
            this.cboxselpart.Location = new System.Drawing.Point(110, 12);
            this.cboxselpart.MaxDropDownItems = 15;
            this.cboxselpart.Name = "cboxselpart";
            this.cboxselpart.Size = new System.Drawing.Size(173, 21);
            this.cboxselpart.TabIndex = 0;
            this.cboxselpart.MouseHover += new System.EventHandler(this.Cboxselpart_MouseHover);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Device:";
            // 
            // chkActivate
            // 
            this.chkActivate.AutoSize = true;
            this.chkActivate.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chkActivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkActivate.ForeColor = System.Drawing.Color.Red;
            this.chkActivate.Location = new System.Drawing.Point(23, 507);
            this.chkActivate.Name = "chkActivate";
            this.chkActivate.Size = new System.Drawing.Size(89, 19);
            this.chkActivate.TabIndex = 15;
            this.chkActivate.Text = "Not Active";
            this.chkActivate.UseVisualStyleBackColor = true;
            this.chkActivate.CheckedChanged += new System.EventHandler(this.ChkActivate_CheckedChanged);
            this.chkActivate.MouseHover += new System.EventHandler(this.ChkActivate_MouseHover);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 492);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Device in Use:";
            // 
            // lbldevice
            // 
            this.lbldevice.AutoSize = true;
            this.lbldevice.Location = new System.Drawing.Point(106, 492);
            this.lbldevice.Name = "lbldevice";
            this.lbldevice.Size = new System.Drawing.Size(0, 13);
            this.lbldevice.TabIndex = 13;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.user_add);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.securitytxtpwd);
            this.groupBox4.Controls.Add(this.securitycboxUN);
            this.groupBox4.Location = new System.Drawing.Point(19, 132);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(267, 115);
            this.groupBox4.TabIndex = 14;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Project Security";
            // 
            // user_add
            // 
            this.user_add.Location = new System.Drawing.Point(10, 76);
            this.user_add.Name = "user_add";
            this.user_add.Size = new System.Drawing.Size(251, 28);
            this.user_add.TabIndex = 11;
            this.user_add.Text = "User and pass&word Add";
            this.user_add.UseVisualStyleBackColor = true;
            this.user_add.Click += new System.EventHandler(this.user_add_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(167, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Password:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "User:";
            // 
            // securitytxtpwd
            // 
            this.securitytxtpwd.Location = new System.Drawing.Point(168, 37);
            this.securitytxtpwd.Name = "securitytxtpwd";
            this.securitytxtpwd.PasswordChar = '*';
            this.securitytxtpwd.Size = new System.Drawing.Size(90, 20);
            this.securitytxtpwd.TabIndex = 4;
            this.securitytxtpwd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Securitytxtpwd_KeyPress);
            this.securitytxtpwd.MouseHover += new System.EventHandler(this.securitytxtpwd_MouseHover);
            // 
            // securitycboxUN
            // 
            this.securitycboxUN.ContextMenuStrip = this.securitycontextMenuStrip1;
            this.securitycboxUN.FormattingEnabled = true;
            this.securitycboxUN.Location = new System.Drawing.Point(9, 37);
            this.securitycboxUN.Name = "securitycboxUN";
            this.securitycboxUN.Size = new System.Drawing.Size(129, 21);
            this.securitycboxUN.TabIndex = 3;
            this.securitycboxUN.SelectedIndexChanged += new System.EventHandler(this.securitycboxUN_SelectedIndexChanged);
            this.securitycboxUN.TextChanged += new System.EventHandler(this.securitycboxUN_TextChanged);
            this.securitycboxUN.MouseHover += new System.EventHandler(this.securitycboxUN_MouseHover);
            // 
            // securitycontextMenuStrip1
            // 
            this.securitycontextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewUserToolStripMenuItem,
            this.removeUserToolStripMenuItem});
            this.securitycontextMenuStrip1.Name = "securitycontextMenuStrip1";
            this.securitycontextMenuStrip1.Size = new System.Drawing.Size(147, 48);
            // 
            // addNewUserToolStripMenuItem
            // 
            this.addNewUserToolStripMenuItem.Name = "addNewUserToolStripMenuItem";
            this.addNewUserToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.addNewUserToolStripMenuItem.Text = "&Add new user";
            this.addNewUserToolStripMenuItem.Click += new System.EventHandler(this.AddNewUserToolStripMenuItem_Click);
            // 
            // removeUserToolStripMenuItem
            // 
            this.removeUserToolStripMenuItem.Name = "removeUserToolStripMenuItem";
            this.removeUserToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.removeUserToolStripMenuItem.Text = "&remove user";
            this.removeUserToolStripMenuItem.Click += new System.EventHandler(this.removeUserToolStripMenuItem_Click);
            // 
            // DialogSerialization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(301, 593);
            this.Controls.Add(this.lbldevice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.chkActivate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpselproject);
            this.Controls.Add(this.cboxselpart);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnapply);
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpSerial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogSerialization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serialization Tool";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.DialogSerialization_HelpButtonClicked);
            this.Deactivate += new System.EventHandler(this.DialogSerialization_Deactivate);
            this.Load += new System.EventHandler(this.DialogSerialization_Load);
            this.ctxtmenuaddremove.ResumeLayout(false);
            this.grpSerial.ResumeLayout(false);
            this.grpSerial.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrementBy)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpselproject.ResumeLayout(false);
            this.grpselproject.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.securitycontextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox grpSerial;
        private System.Windows.Forms.RadioButton rdbUser;
        private System.Windows.Forms.RadioButton rdbROM;
        private System.Windows.Forms.RadioButton rdbEEP;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton modecont;
        private System.Windows.Forms.RadioButton modeSgl;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnapply;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chklog;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtSN;
        private System.Windows.Forms.TextBox txtAddr;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpselproject;
        private System.Windows.Forms.ContextMenuStrip ctxtmenuaddremove;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ComboBox cboxAddRem;
        private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem;
        private System.Windows.Forms.Button btnadd;
        private System.Windows.Forms.ComboBox cboxselpart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chkActivate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbldevice;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox chkNB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown txtIncrementBy;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox securitytxtpwd;
        private System.Windows.Forms.ComboBox securitycboxUN;
        private System.Windows.Forms.ContextMenuStrip securitycontextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addNewUserToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeUserToolStripMenuItem;
        private System.Windows.Forms.CheckBox chksecurityActive;
        private System.Windows.Forms.TextBox txtSNend;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button user_add;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label2;
    }
}
