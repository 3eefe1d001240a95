namespace GPSLog
{
    partial class FrmCommon
    {

        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCommon));

            pnlTPMS.Controls.Add(this.txtT_108);
            pnlTPMS.Controls.Add(this.txtT_113);
            pnlTPMS.Controls.Add(this.txtT_119);
            pnlTPMS.Controls.Add(this.txtT_103);
            pnlTPMS.Controls.Add(this.txtT_112);
            pnlTPMS.Controls.Add(this.txtT_118);
            pnlTPMS.Controls.Add(this.txtT_107);
            pnlTPMS.Controls.Add(this.txtT_111);
            pnlTPMS.Controls.Add(this.txtT_102);
            pnlTPMS.Controls.Add(this.txtT_117);
            pnlTPMS.Controls.Add(this.txtT_110);
            pnlTPMS.Controls.Add(this.txtT_106);
            pnlTPMS.Controls.Add(this.txtT_109);
            pnlTPMS.Controls.Add(this.txtT_116);
            pnlTPMS.Controls.Add(this.txtT_104);
            pnlTPMS.Controls.Add(this.txtT_105);
            pnlTPMS.Controls.Add(this.txtT_101);
            pnlTPMS.Controls.Add(this.txtT_115);
            pnlTPMS.Controls.Add(this.txtT_100);
            pnlTPMS.Controls.Add(this.txtT_99);
            pnlTPMS.Controls.Add(this.txtT_98);
            pnlTPMS.Controls.Add(this.txtT_97);
            pnlTPMS.Controls.Add(this.pictureBox4);
            pnlTPMS.Controls.Add(this.txtT_88);
            pnlTPMS.Controls.Add(this.txtT_82);
            pnlTPMS.Controls.Add(this.txtT_76);
            pnlTPMS.Controls.Add(this.txtT_81);
            pnlTPMS.Controls.Add(this.txtT_87);
            pnlTPMS.Controls.Add(this.txtT_70);
            pnlTPMS.Controls.Add(this.txtT_80);
            pnlTPMS.Controls.Add(this.txtT_75);
            pnlTPMS.Controls.Add(this.txtT_86);
            pnlTPMS.Controls.Add(this.txtT_79);
            pnlTPMS.Controls.Add(this.txtT_69);
            pnlTPMS.Controls.Add(this.txtT_85);
            pnlTPMS.Controls.Add(this.txtT_78);
            pnlTPMS.Controls.Add(this.txtT_74);
            pnlTPMS.Controls.Add(this.txtT_77);
            pnlTPMS.Controls.Add(this.txtT_84);
            pnlTPMS.Controls.Add(this.txtT_71);
            pnlTPMS.Controls.Add(this.txtT_73);
            pnlTPMS.Controls.Add(this.txtT_72);
            pnlTPMS.Controls.Add(this.txtT_83);
            pnlTPMS.Controls.Add(this.txtT_68);
            pnlTPMS.Controls.Add(this.txtT_67);
            pnlTPMS.Controls.Add(this.txtT_66);
            pnlTPMS.Controls.Add(this.txtT_65);
            pnlTPMS.Controls.Add(this.pictureBox3);
            pnlTPMS.Controls.Add(this.txtT_56);
            pnlTPMS.Controls.Add(this.txtT_49);
            pnlTPMS.Controls.Add(this.txtT_43);
            pnlTPMS.Controls.Add(this.txtT_48);
            pnlTPMS.Controls.Add(this.txtT_55);
            pnlTPMS.Controls.Add(this.txtT_42);
            pnlTPMS.Controls.Add(this.txtT_47);
            pnlTPMS.Controls.Add(this.txtT_41);
            pnlTPMS.Controls.Add(this.txtT_54);
            pnlTPMS.Controls.Add(this.txtT_46);
            pnlTPMS.Controls.Add(this.txtT_36);
            pnlTPMS.Controls.Add(this.txtT_53);
            pnlTPMS.Controls.Add(this.txtT_45);
            pnlTPMS.Controls.Add(this.txtT_40);
            pnlTPMS.Controls.Add(this.txtT_44);
            pnlTPMS.Controls.Add(this.txtT_52);
            pnlTPMS.Controls.Add(this.txtT_38);
            pnlTPMS.Controls.Add(this.txtT_39);
            pnlTPMS.Controls.Add(this.txtT_37);
            pnlTPMS.Controls.Add(this.txtT_51);
            pnlTPMS.Controls.Add(this.txtT_35);
            pnlTPMS.Controls.Add(this.txtT_34);
            pnlTPMS.Controls.Add(this.txtT_14);
            pnlTPMS.Controls.Add(this.txtT_50);
            pnlTPMS.Controls.Add(this.txtT_1);
            pnlTPMS.Controls.Add(this.label49);
            pnlTPMS.Controls.Add(this.txtT_2);
            pnlTPMS.Controls.Add(this.txtT_13);
            pnlTPMS.Controls.Add(this.txtT_3);
            pnlTPMS.Controls.Add(this.txtT_4);
            pnlTPMS.Controls.Add(this.txtT_12);
            pnlTPMS.Controls.Add(this.txtT_5);
            pnlTPMS.Controls.Add(this.txtT_6);
            pnlTPMS.Controls.Add(this.txtT_11);
            pnlTPMS.Controls.Add(this.txtT_7);
            pnlTPMS.Controls.Add(this.txtT_8);
            pnlTPMS.Controls.Add(this.txtT_10);
            pnlTPMS.Controls.Add(this.txtT_9);
            pnlTPMS.Controls.Add(this.pictureBox1);
            pnlTPMS.Controls.Add(this.txtT_33);
            pnlTPMS.Controls.Add(this.pictureBox2);
            pnlTPMS.Name = "pnlTPMS";

            //
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label36.Name = "label36";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label35.Name = "label35";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label34.Name = "label34";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label32.Name = "label32";
            // 
            // lblTrailer4
            // 
            resources.ApplyResources(this.lblTrailer4, "lblTrailer4");
            this.lblTrailer4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTrailer4.Name = "lblTrailer4";
            // 
            // lblTrailer3
            // 
            resources.ApplyResources(this.lblTrailer3, "lblTrailer3");
            this.lblTrailer3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTrailer3.Name = "lblTrailer3";
            // 
            // lblTrailer2
            // 
            resources.ApplyResources(this.lblTrailer2, "lblTrailer2");
            this.lblTrailer2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTrailer2.Name = "lblTrailer2";
            // 
            // lblTrailer1
            // 
            resources.ApplyResources(this.lblTrailer1, "lblTrailer1");
            this.lblTrailer1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTrailer1.Name = "lblTrailer1";
            // 
            // lblHead
            // 
            resources.ApplyResources(this.lblHead, "lblHead");
            this.lblHead.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblHead.Name = "lblHead";
            // 
            // txtT_152
            // 
            this.txtT_152.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_152.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_152.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_152, "txtT_152");
            this.txtT_152.Name = "txtT_152";
            this.txtT_152.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_146
            // 
            this.txtT_146.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_146.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_146.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_146, "txtT_146");
            this.txtT_146.Name = "txtT_146";
            this.txtT_146.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_151
            // 
            this.txtT_151.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_151.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_151.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_151, "txtT_151");
            this.txtT_151.Name = "txtT_151";
            this.txtT_151.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_141
            // 
            this.txtT_141.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_141.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_141.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_141, "txtT_141");
            this.txtT_141.Name = "txtT_141";
            this.txtT_141.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_150
            // 
            this.txtT_150.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_150.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_150.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_150, "txtT_150");
            this.txtT_150.Name = "txtT_150";
            this.txtT_150.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_145
            // 
            this.txtT_145.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_145.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_145.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_145, "txtT_145");
            this.txtT_145.Name = "txtT_145";
            this.txtT_145.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_149
            // 
            this.txtT_149.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_149.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_149.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_149, "txtT_149");
            this.txtT_149.Name = "txtT_149";
            this.txtT_149.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_140
            // 
            this.txtT_140.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_140.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_140.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_140, "txtT_140");
            this.txtT_140.Name = "txtT_140";
            this.txtT_140.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_148
            // 
            this.txtT_148.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_148.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_148.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_148, "txtT_148");
            this.txtT_148.Name = "txtT_148";
            this.txtT_148.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_144
            // 
            this.txtT_144.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_144.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_144.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_144, "txtT_144");
            this.txtT_144.Name = "txtT_144";
            this.txtT_144.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_147
            // 
            this.txtT_147.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_147.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_147.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_147, "txtT_147");
            this.txtT_147.Name = "txtT_147";
            this.txtT_147.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_135
            // 
            this.txtT_135.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_135.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_135.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_135, "txtT_135");
            this.txtT_135.Name = "txtT_135";
            this.txtT_135.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_143
            // 
            this.txtT_143.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_143.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_143.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_143, "txtT_143");
            this.txtT_143.Name = "txtT_143";
            this.txtT_143.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_139
            // 
            this.txtT_139.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_139.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_139.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_139, "txtT_139");
            this.txtT_139.Name = "txtT_139";
            this.txtT_139.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_142
            // 
            this.txtT_142.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_142.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_142.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_142, "txtT_142");
            this.txtT_142.Name = "txtT_142";
            this.txtT_142.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_134
            // 
            this.txtT_134.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_134.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_134.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_134, "txtT_134");
            this.txtT_134.Name = "txtT_134";
            this.txtT_134.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_138
            // 
            this.txtT_138.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_138.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_138.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_138, "txtT_138");
            this.txtT_138.Name = "txtT_138";
            this.txtT_138.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_137
            // 
            this.txtT_137.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_137.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_137.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_137, "txtT_137");
            this.txtT_137.Name = "txtT_137";
            this.txtT_137.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_136
            // 
            this.txtT_136.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_136.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_136.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_136, "txtT_136");
            this.txtT_136.Name = "txtT_136";
            this.txtT_136.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_133
            // 
            this.txtT_133.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_133.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_133.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_133, "txtT_133");
            this.txtT_133.Name = "txtT_133";
            this.txtT_133.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_132
            // 
            this.txtT_132.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_132.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_132.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_132, "txtT_132");
            this.txtT_132.Name = "txtT_132";
            this.txtT_132.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_131
            // 
            this.txtT_131.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_131.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_131.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_131, "txtT_131");
            this.txtT_131.Name = "txtT_131";
            this.txtT_131.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_130
            // 
            this.txtT_130.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_130.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_130.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_130, "txtT_130");
            this.txtT_130.Name = "txtT_130";
            this.txtT_130.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_129
            // 
            this.txtT_129.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_129.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_129.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_129, "txtT_129");
            this.txtT_129.Name = "txtT_129";
            this.txtT_129.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // txtT_120
            // 
            this.txtT_120.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_120.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_120, "txtT_120");
            this.txtT_120.Name = "txtT_120";
            this.txtT_120.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_114
            // 
            this.txtT_114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_114.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_114.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_114, "txtT_114");
            this.txtT_114.Name = "txtT_114";
            this.txtT_114.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_108
            // 
            this.txtT_108.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_108.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_108, "txtT_108");
            this.txtT_108.Name = "txtT_108";
            this.txtT_108.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_113
            // 
            this.txtT_113.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_113.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_113.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_113, "txtT_113");
            this.txtT_113.Name = "txtT_113";
            this.txtT_113.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_119
            // 
            this.txtT_119.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_119.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_119, "txtT_119");
            this.txtT_119.Name = "txtT_119";
            this.txtT_119.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_103
            // 
            this.txtT_103.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_103.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_103, "txtT_103");
            this.txtT_103.Name = "txtT_103";
            this.txtT_103.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_112
            // 
            this.txtT_112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_112.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_112, "txtT_112");
            this.txtT_112.Name = "txtT_112";
            this.txtT_112.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_118
            // 
            this.txtT_118.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_118.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_118.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_118, "txtT_118");
            this.txtT_118.Name = "txtT_118";
            this.txtT_118.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_107
            // 
            this.txtT_107.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_107.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_107.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_107, "txtT_107");
            this.txtT_107.Name = "txtT_107";
            this.txtT_107.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_111
            // 
            this.txtT_111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_111.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_111.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_111, "txtT_111");
            this.txtT_111.Name = "txtT_111";
            this.txtT_111.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_102
            // 
            this.txtT_102.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_102.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_102, "txtT_102");
            this.txtT_102.Name = "txtT_102";
            this.txtT_102.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_117
            // 
            this.txtT_117.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_117.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_117, "txtT_117");
            this.txtT_117.Name = "txtT_117";
            this.txtT_117.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_110
            // 
            this.txtT_110.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_110.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_110.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_110, "txtT_110");
            this.txtT_110.Name = "txtT_110";
            this.txtT_110.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_106
            // 
            this.txtT_106.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_106.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_106.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_106, "txtT_106");
            this.txtT_106.Name = "txtT_106";
            this.txtT_106.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_109
            // 
            this.txtT_109.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_109.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_109.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_109, "txtT_109");
            this.txtT_109.Name = "txtT_109";
            this.txtT_109.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_116
            // 
            this.txtT_116.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_116.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_116, "txtT_116");
            this.txtT_116.Name = "txtT_116";
            this.txtT_116.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_104
            // 
            this.txtT_104.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_104.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_104, "txtT_104");
            this.txtT_104.Name = "txtT_104";
            this.txtT_104.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_105
            // 
            this.txtT_105.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_105.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_105.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_105, "txtT_105");
            this.txtT_105.Name = "txtT_105";
            this.txtT_105.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_101
            // 
            this.txtT_101.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_101.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_101.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_101, "txtT_101");
            this.txtT_101.Name = "txtT_101";
            this.txtT_101.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_115
            // 
            this.txtT_115.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_115.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_115.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_115, "txtT_115");
            this.txtT_115.Name = "txtT_115";
            this.txtT_115.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_100
            // 
            this.txtT_100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_100.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_100, "txtT_100");
            this.txtT_100.Name = "txtT_100";
            this.txtT_100.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_99
            // 
            this.txtT_99.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_99.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_99.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_99, "txtT_99");
            this.txtT_99.Name = "txtT_99";
            this.txtT_99.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_98
            // 
            this.txtT_98.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_98.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_98.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_98, "txtT_98");
            this.txtT_98.Name = "txtT_98";
            this.txtT_98.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_97
            // 
            this.txtT_97.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_97.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_97.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_97, "txtT_97");
            this.txtT_97.Name = "txtT_97";
            this.txtT_97.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // txtT_88
            // 
            this.txtT_88.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_88.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_88, "txtT_88");
            this.txtT_88.Name = "txtT_88";
            this.txtT_88.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_82
            // 
            this.txtT_82.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_82.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_82.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_82, "txtT_82");
            this.txtT_82.Name = "txtT_82";
            this.txtT_82.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_76
            // 
            this.txtT_76.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_76.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_76.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_76, "txtT_76");
            this.txtT_76.Name = "txtT_76";
            this.txtT_76.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_81
            // 
            this.txtT_81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_81.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_81.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_81, "txtT_81");
            this.txtT_81.Name = "txtT_81";
            this.txtT_81.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_87
            // 
            this.txtT_87.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_87.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_87, "txtT_87");
            this.txtT_87.Name = "txtT_87";
            this.txtT_87.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_70
            // 
            this.txtT_70.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_70.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_70.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_70, "txtT_70");
            this.txtT_70.Name = "txtT_70";
            this.txtT_70.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_80
            // 
            this.txtT_80.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_80.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_80.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_80, "txtT_80");
            this.txtT_80.Name = "txtT_80";
            this.txtT_80.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_75
            // 
            this.txtT_75.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_75.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_75.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_75, "txtT_75");
            this.txtT_75.Name = "txtT_75";
            this.txtT_75.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_86
            // 
            this.txtT_86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_86.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_86, "txtT_86");
            this.txtT_86.Name = "txtT_86";
            this.txtT_86.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_79
            // 
            this.txtT_79.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_79.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_79.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_79, "txtT_79");
            this.txtT_79.Name = "txtT_79";
            this.txtT_79.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_69
            // 
            this.txtT_69.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_69.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_69.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_69, "txtT_69");
            this.txtT_69.Name = "txtT_69";
            this.txtT_69.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_85
            // 
            this.txtT_85.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_85.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_85, "txtT_85");
            this.txtT_85.Name = "txtT_85";
            this.txtT_85.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_78
            // 
            this.txtT_78.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_78.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_78.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_78, "txtT_78");
            this.txtT_78.Name = "txtT_78";
            this.txtT_78.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_74
            // 
            this.txtT_74.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_74.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_74.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_74, "txtT_74");
            this.txtT_74.Name = "txtT_74";
            this.txtT_74.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_77
            // 
            this.txtT_77.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_77.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_77.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_77, "txtT_77");
            this.txtT_77.Name = "txtT_77";
            this.txtT_77.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_84
            // 
            this.txtT_84.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_84.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_84.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_84, "txtT_84");
            this.txtT_84.Name = "txtT_84";
            this.txtT_84.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_71
            // 
            this.txtT_71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_71.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_71.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_71, "txtT_71");
            this.txtT_71.Name = "txtT_71";
            this.txtT_71.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_73
            // 
            this.txtT_73.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_73.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_73.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_73, "txtT_73");
            this.txtT_73.Name = "txtT_73";
            this.txtT_73.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_72
            // 
            this.txtT_72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_72.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_72.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_72, "txtT_72");
            this.txtT_72.Name = "txtT_72";
            this.txtT_72.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_83
            // 
            this.txtT_83.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_83.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_83.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_83, "txtT_83");
            this.txtT_83.Name = "txtT_83";
            this.txtT_83.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_68
            // 
            this.txtT_68.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_68.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_68, "txtT_68");
            this.txtT_68.Name = "txtT_68";
            this.txtT_68.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_67
            // 
            this.txtT_67.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_67.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_67.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_67, "txtT_67");
            this.txtT_67.Name = "txtT_67";
            this.txtT_67.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_66
            // 
            this.txtT_66.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_66.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_66.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_66, "txtT_66");
            this.txtT_66.Name = "txtT_66";
            this.txtT_66.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_65
            // 
            this.txtT_65.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_65.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_65.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_65, "txtT_65");
            this.txtT_65.Name = "txtT_65";
            this.txtT_65.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // txtT_56
            // 
            this.txtT_56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_56.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_56.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_56, "txtT_56");
            this.txtT_56.Name = "txtT_56";
            this.txtT_56.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_49
            // 
            this.txtT_49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_49.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_49.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_49, "txtT_49");
            this.txtT_49.Name = "txtT_49";
            this.txtT_49.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_43
            // 
            this.txtT_43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_43.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_43.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_43, "txtT_43");
            this.txtT_43.Name = "txtT_43";
            this.txtT_43.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_48
            // 
            this.txtT_48.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_48.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_48.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_48, "txtT_48");
            this.txtT_48.Name = "txtT_48";
            this.txtT_48.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_55
            // 
            this.txtT_55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_55.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_55.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_55, "txtT_55");
            this.txtT_55.Name = "txtT_55";
            this.txtT_55.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_42
            // 
            this.txtT_42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_42.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_42, "txtT_42");
            this.txtT_42.Name = "txtT_42";
            this.txtT_42.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_47
            // 
            this.txtT_47.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_47.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_47, "txtT_47");
            this.txtT_47.Name = "txtT_47";
            this.txtT_47.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_41
            // 
            this.txtT_41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_41.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_41.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_41, "txtT_41");
            this.txtT_41.Name = "txtT_41";
            this.txtT_41.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_54
            // 
            this.txtT_54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_54.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_54.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_54, "txtT_54");
            this.txtT_54.Name = "txtT_54";
            this.txtT_54.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_46
            // 
            this.txtT_46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_46.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_46.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_46, "txtT_46");
            this.txtT_46.Name = "txtT_46";
            this.txtT_46.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_36
            // 
            this.txtT_36.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_36.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_36, "txtT_36");
            this.txtT_36.Name = "txtT_36";
            this.txtT_36.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_53
            // 
            this.txtT_53.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_53.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_53.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_53, "txtT_53");
            this.txtT_53.Name = "txtT_53";
            this.txtT_53.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_45
            // 
            this.txtT_45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_45.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_45.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_45, "txtT_45");
            this.txtT_45.Name = "txtT_45";
            this.txtT_45.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_40
            // 
            this.txtT_40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_40.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_40.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_40, "txtT_40");
            this.txtT_40.Name = "txtT_40";
            this.txtT_40.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_44
            // 
            this.txtT_44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_44.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_44, "txtT_44");
            this.txtT_44.Name = "txtT_44";
            this.txtT_44.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_52
            // 
            this.txtT_52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_52.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_52.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_52, "txtT_52");
            this.txtT_52.Name = "txtT_52";
            this.txtT_52.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_38
            // 
            this.txtT_38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_38.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_38, "txtT_38");
            this.txtT_38.Name = "txtT_38";
            this.txtT_38.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_39
            // 
            this.txtT_39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_39.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_39.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_39, "txtT_39");
            this.txtT_39.Name = "txtT_39";
            this.txtT_39.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_37
            // 
            this.txtT_37.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_37.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_37, "txtT_37");
            this.txtT_37.Name = "txtT_37";
            this.txtT_37.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_51
            // 
            this.txtT_51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_51.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_51, "txtT_51");
            this.txtT_51.Name = "txtT_51";
            this.txtT_51.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_35
            // 
            this.txtT_35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_35.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_35, "txtT_35");
            this.txtT_35.Name = "txtT_35";
            this.txtT_35.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_34
            // 
            this.txtT_34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_34.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_34, "txtT_34");
            this.txtT_34.Name = "txtT_34";
            this.txtT_34.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_14
            // 
            this.txtT_14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_14.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_14, "txtT_14");
            this.txtT_14.Name = "txtT_14";
            this.txtT_14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_50
            // 
            this.txtT_50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_50.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_50, "txtT_50");
            this.txtT_50.Name = "txtT_50";
            this.txtT_50.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_1
            // 
            this.txtT_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_1.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_1, "txtT_1");
            this.txtT_1.Name = "txtT_1";
            this.txtT_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // txtT_2
            // 
            this.txtT_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_2.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_2, "txtT_2");
            this.txtT_2.Name = "txtT_2";
            this.txtT_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_13
            // 
            this.txtT_13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_13.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_13, "txtT_13");
            this.txtT_13.Name = "txtT_13";
            this.txtT_13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_3
            // 
            this.txtT_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_3.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_3, "txtT_3");
            this.txtT_3.Name = "txtT_3";
            this.txtT_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_4
            // 
            this.txtT_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_4.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_4, "txtT_4");
            this.txtT_4.Name = "txtT_4";
            this.txtT_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_12
            // 
            this.txtT_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_12.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_12, "txtT_12");
            this.txtT_12.Name = "txtT_12";
            this.txtT_12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_5
            // 
            this.txtT_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_5.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_5, "txtT_5");
            this.txtT_5.Name = "txtT_5";
            this.txtT_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_6
            // 
            this.txtT_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_6.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_6, "txtT_6");
            this.txtT_6.Name = "txtT_6";
            this.txtT_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_11
            // 
            this.txtT_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_11.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_11, "txtT_11");
            this.txtT_11.Name = "txtT_11";
            this.txtT_11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_7
            // 
            this.txtT_7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_7.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_7, "txtT_7");
            this.txtT_7.Name = "txtT_7";
            this.txtT_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_8
            // 
            this.txtT_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_8.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_8, "txtT_8");
            this.txtT_8.Name = "txtT_8";
            this.txtT_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_10
            // 
            this.txtT_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_10.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_10, "txtT_10");
            this.txtT_10.Name = "txtT_10";
            this.txtT_10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // txtT_9
            // 
            this.txtT_9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_9.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_9, "txtT_9");
            this.txtT_9.Name = "txtT_9";
            this.txtT_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // txtT_33
            // 
            this.txtT_33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtT_33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtT_33.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.txtT_33, "txtT_33");
            this.txtT_33.Name = "txtT_33";
            this.txtT_33.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtH_1_KeyPress);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // btnTPMS
            // 
            resources.ApplyResources(this.btnTPMS, "btnTPMS");
            this.btnTPMS.Name = "btnTPMS";
            this.btnTPMS.UseVisualStyleBackColor = true;
            this.btnTPMS.Click += new System.EventHandler(this.btnTPMS_Click);
            // 
            // numA1High
            // 
            this.numA1High.DecimalPlaces = 1;
            resources.ApplyResources(this.numA1High, "numA1High");
            this.numA1High.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numA1High.Name = "numA1High";
            // 
            // lblAxle1H
            // 
            resources.ApplyResources(this.lblAxle1H, "lblAxle1H");
            this.lblAxle1H.Name = "lblAxle1H";
            // 
            // numHighTemp
            // 
            resources.ApplyResources(this.numHighTemp, "numHighTemp");
            this.numHighTemp.Maximum = new decimal(new int[] {
            205,
            0,
            0,
            0});
            this.numHighTemp.Name = "numHighTemp";
            // 
            // lblAxle1L
            // 
            resources.ApplyResources(this.lblAxle1L, "lblAxle1L");
            this.lblAxle1L.Name = "lblAxle1L";
            // 
            // numA1Low
            // 
            this.numA1Low.DecimalPlaces = 1;
            resources.ApplyResources(this.numA1Low, "numA1Low");
            this.numA1Low.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numA1Low.Name = "numA1Low";
            // 
            // lblAxle2H
            // 
            resources.ApplyResources(this.lblAxle2H, "lblAxle2H");
            this.lblAxle2H.Name = "lblAxle2H";
            // 
            // lblHighTemp
            // 
            resources.ApplyResources(this.lblHighTemp, "lblHighTemp");
            this.lblHighTemp.Name = "lblHighTemp";
            // 
            // numA2High
            // 
            this.numA2High.DecimalPlaces = 1;
            resources.ApplyResources(this.numA2High, "numA2High");
            this.numA2High.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numA2High.Name = "numA2High";
            // 
            // lblAxle2L
            // 
            resources.ApplyResources(this.lblAxle2L, "lblAxle2L");
            this.lblAxle2L.Name = "lblAxle2L";
            // 
            // numA2Low
            // 
            this.numA2Low.DecimalPlaces = 1;
            resources.ApplyResources(this.numA2Low, "numA2Low");
            this.numA2Low.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numA2Low.Name = "numA2Low";
            // 
            // numTrailerLow
            // 
            this.numTrailerLow.DecimalPlaces = 1;
            resources.ApplyResources(this.numTrailerLow, "numTrailerLow");
            this.numTrailerLow.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numTrailerLow.Name = "numTrailerLow";
            // 
            // lblAxle3H
            // 
            resources.ApplyResources(this.lblAxle3H, "lblAxle3H");
            this.lblAxle3H.Name = "lblAxle3H";
            // 
            // numA3High
            // 
            this.numA3High.DecimalPlaces = 1;
            resources.ApplyResources(this.numA3High, "numA3High");
            this.numA3High.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numA3High.Name = "numA3High";
            // 
            // lblAxle3L
            // 
            resources.ApplyResources(this.lblAxle3L, "lblAxle3L");
            this.lblAxle3L.Name = "lblAxle3L";
            // 
            // lblTrailerL
            // 
            resources.ApplyResources(this.lblTrailerL, "lblTrailerL");
            this.lblTrailerL.Name = "lblTrailerL";
            // 
            // numA3Low
            // 
            this.numA3Low.DecimalPlaces = 1;
            resources.ApplyResources(this.numA3Low, "numA3Low");
            this.numA3Low.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numA3Low.Name = "numA3Low";
            // 
            // lblAxle4H
            // 
            resources.ApplyResources(this.lblAxle4H, "lblAxle4H");
            this.lblAxle4H.Name = "lblAxle4H";
            // 
            // numTrailerHigh
            // 
            this.numTrailerHigh.DecimalPlaces = 1;
            resources.ApplyResources(this.numTrailerHigh, "numTrailerHigh");
            this.numTrailerHigh.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numTrailerHigh.Name = "numTrailerHigh";
            // 
            // numA4High
            // 
            this.numA4High.DecimalPlaces = 1;
            resources.ApplyResources(this.numA4High, "numA4High");
            this.numA4High.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numA4High.Name = "numA4High";
            // 
            // lblTrailerH
            // 
            resources.ApplyResources(this.lblTrailerH, "lblTrailerH");
            this.lblTrailerH.Name = "lblTrailerH";
            // 
            // lblAxle4L
            // 
            resources.ApplyResources(this.lblAxle4L, "lblAxle4L");
            this.lblAxle4L.Name = "lblAxle4L";
            // 
            // numA4Low
            // 
            this.numA4Low.DecimalPlaces = 1;
            resources.ApplyResources(this.numA4Low, "numA4Low");
            this.numA4Low.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numA4Low.Name = "numA4Low";
            // 
            // PagOther
            // 
            resources.ApplyResources(this.PagOther, "PagOther");
            this.PagOther.BackColor = System.Drawing.Color.White;
            this.PagOther.Controls.Add(this.grpGpsUpField);
            this.PagOther.Name = "PagOther";
            // 
            // grpGpsUpField
            // 
            this.grpGpsUpField.Controls.Add(this.chkParamAll);
            this.grpGpsUpField.Controls.Add(this.btnWriteUpField);
            this.grpGpsUpField.Controls.Add(this.chkListUpFieldSelect);
            resources.ApplyResources(this.grpGpsUpField, "grpGpsUpField");
            this.grpGpsUpField.Name = "grpGpsUpField";
            this.grpGpsUpField.TabStop = false;
            // 
            // chkParamAll
            // 
            resources.ApplyResources(this.chkParamAll, "chkParamAll");
            this.chkParamAll.Name = "chkParamAll";
            this.chkParamAll.UseVisualStyleBackColor = true;
            this.chkParamAll.CheckedChanged += new System.EventHandler(this.chkParamAll_CheckedChanged);
            // 
            // btnWriteUpField
            // 
            resources.ApplyResources(this.btnWriteUpField, "btnWriteUpField");
            this.btnWriteUpField.Name = "btnWriteUpField";
            this.btnWriteUpField.UseVisualStyleBackColor = true;
            this.btnWriteUpField.Click += new System.EventHandler(this.btnWriteUpField_Click);
            // 
            // chkListUpFieldSelect
            // 
            this.chkListUpFieldSelect.CheckOnClick = true;
            resources.ApplyResources(this.chkListUpFieldSelect, "chkListUpFieldSelect");
            this.chkListUpFieldSelect.FormattingEnabled = true;
            this.chkListUpFieldSelect.MultiColumn = true;
            this.chkListUpFieldSelect.Name = "chkListUpFieldSelect";
            this.chkListUpFieldSelect.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chkListUpFieldSelect_ItemCheck);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.proCommandProcess,
            this.lblCommandLeft,
            this.lblInfo,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.lblver});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // proCommandProcess
            // 
            this.proCommandProcess.Maximum = 65535;
            this.proCommandProcess.Name = "proCommandProcess";
            resources.ApplyResources(this.proCommandProcess, "proCommandProcess");
            // 
            // lblCommandLeft
            // 
            this.lblCommandLeft.Name = "lblCommandLeft";
            resources.ApplyResources(this.lblCommandLeft, "lblCommandLeft");
            // 
            // lblInfo
            // 
            this.lblInfo.Name = "lblInfo";
            resources.ApplyResources(this.lblInfo, "lblInfo");
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            this.toolStripStatusLabel3.Spring = true;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // lblver
            // 
            this.lblver.Name = "lblver";
            resources.ApplyResources(this.lblver, "lblver");
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "The last backup file name is:{0},go on restore setting or not?";
            this.skinEngine1.SkinFile = null;
            // 
            // panTop
            // 
            resources.ApplyResources(this.panTop, "panTop");
            this.panTop.Controls.Add(this.flowLayoutPanel2);
            this.panTop.Name = "panTop";
            this.panTop.Click += new System.EventHandler(this.panTop_Click);
        }

        #endregion
    }
}
