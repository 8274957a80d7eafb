namespace Selection
{
    partial class Form2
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
            this.generateBtn = new System.Windows.Forms.Button();
            this.scoreBtn = new System.Windows.Forms.Button();
            this.pbGen1 = new System.Windows.Forms.PictureBox();
            this.pbGen2 = new System.Windows.Forms.PictureBox();
            this.prev = new System.Windows.Forms.Button();
            this.next = new System.Windows.Forms.Button();
            this.tbBest = new System.Windows.Forms.TextBox();
            this.tbM = new System.Windows.Forms.TextBox();
            this.tbC = new System.Windows.Forms.TextBox();
            this.lblBest = new System.Windows.Forms.Label();
            this.mttlbl = new System.Windows.Forms.Label();
            this.crssvrlbl = new System.Windows.Forms.Label();
            this.genBtn = new System.Windows.Forms.Button();
            this.genLbl = new System.Windows.Forms.Label();
            this.genTb = new System.Windows.Forms.TextBox();
            this.scoreLbl = new System.Windows.Forms.Label();
            this.scoreTb = new System.Windows.Forms.TextBox();
            this.timeLbl = new System.Windows.Forms.Label();
            this.timeTb = new System.Windows.Forms.TextBox();
            this.pBar = new System.Windows.Forms.ProgressBar();
            this.statusTb = new System.Windows.Forms.TextBox();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxGenNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxFinal = new System.Windows.Forms.TextBox();
            this.endBtn = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tbxPoint = new System.Windows.Forms.TextBox();
            this.tbxHue = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gbxPolygons = new System.Windows.Forms.GroupBox();
            this.rbTri = new System.Windows.Forms.RadioButton();
            this.rbQuad = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbGen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGen2)).BeginInit();
            this.gbxPolygons.SuspendLayout();
            this.SuspendLayout();
            // 
            // generateBtn
            // 
            this.generateBtn.Location = new System.Drawing.Point(968, 527);
            this.generateBtn.Name = "generateBtn";
            this.generateBtn.Size = new System.Drawing.Size(102, 31);
            this.generateBtn.TabIndex = 0;
            this.generateBtn.Text = "generate";
            this.generateBtn.UseVisualStyleBackColor = true;
            this.generateBtn.Click += new System.EventHandler(this.generateClick);
            // 
            // scoreBtn
            // 
            this.scoreBtn.Location = new System.Drawing.Point(968, 564);
            this.scoreBtn.Name = "scoreBtn";
            this.scoreBtn.Size = new System.Drawing.Size(102, 32);
            this.scoreBtn.TabIndex = 1;
            this.scoreBtn.Text = "score";
            this.scoreBtn.UseVisualStyleBackColor = true;
            this.scoreBtn.Click += new System.EventHandler(this.scoreClick);
            // 
            // pbGen1
            // 
            this.pbGen1.Location = new System.Drawing.Point(12, 12);
            this.pbGen1.Name = "pbGen1";
            this.pbGen1.Size = new System.Drawing.Size(435, 584);
            this.pbGen1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGen1.TabIndex = 2;
            this.pbGen1.TabStop = false;
            // 
            // pbGen2
            // 
            this.pbGen2.Location = new System.Drawing.Point(453, 12);
            this.pbGen2.Name = "pbGen2";
            this.pbGen2.Size = new System.Drawing.Size(435, 584);
            this.pbGen2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGen2.TabIndex = 3;
            this.pbGen2.TabStop = false;
            // 
            // prev
            // 
            this.prev.Location = new System.Drawing.Point(12, 602);
            this.prev.Name = "prev";
            this.prev.Size = new System.Drawing.Size(75, 31);
            this.prev.TabIndex = 5;
            this.prev.Text = "prev";
            this.prev.UseVisualStyleBackColor = true;
            this.prev.Click += new System.EventHandler(this.prevClick);
            // 
            // next
            // 
            this.next.Location = new System.Drawing.Point(813, 602);
            this.next.Name = "next";
            this.next.Size = new System.Drawing.Size(75, 31);
            this.next.TabIndex = 6;
            this.next.Text = "next";
            this.next.UseVisualStyleBackColor = true;
            this.next.Click += new System.EventHandler(this.nextClick);
            // 
            // tbBest
            // 
            this.tbBest.Location = new System.Drawing.Point(987, 9);
            this.tbBest.Name = "tbBest";
            this.tbBest.Size = new System.Drawing.Size(100, 22);
            this.tbBest.TabIndex = 7;
            // 
            // tbM
            // 
            this.tbM.Location = new System.Drawing.Point(987, 42);
            this.tbM.Name = "tbM";
            this.tbM.Size = new System.Drawing.Size(100, 22);
            this.tbM.TabIndex = 8;
            // 
            // tbC
            // 
            this.tbC.Location = new System.Drawing.Point(987, 85);
            this.tbC.Name = "tbC";
            this.tbC.Size = new System.Drawing.Size(100, 22);
            this.tbC.TabIndex = 9;
            // 
            // lblBest
            // 
            this.lblBest.AutoSize = true;
            this.lblBest.Location = new System.Drawing.Point(894, 12);
            this.lblBest.Name = "lblBest";
            this.lblBest.Size = new System.Drawing.Size(33, 16);
            this.lblBest.TabIndex = 10;
            this.lblBest.Text = "best";
            // 
            // mttlbl
            // 
            this.mttlbl.AutoSize = true;
            this.mttlbl.Location = new System.Drawing.Point(894, 48);
            this.mttlbl.Name = "mttlbl";
            this.mttlbl.Size = new System.Drawing.Size(47, 16);
            this.mttlbl.TabIndex = 11;
            this.mttlbl.Text = "mutate";
            // 
            // crssvrlbl
            // 
            this.crssvrlbl.AutoSize = true;
            this.crssvrlbl.Location = new System.Drawing.Point(894, 85);
            this.crssvrlbl.Name = "crssvrlbl";
            this.crssvrlbl.Size = new System.Drawing.Size(67, 16);
            this.crssvrlbl.TabIndex = 12;
            this.crssvrlbl.Text = "crossover";
            // 
            // genBtn
            // 
            this.genBtn.Location = new System.Drawing.Point(987, 401);
            this.genBtn.Name = "genBtn";
            this.genBtn.Size = new System.Drawing.Size(119, 49);
            this.genBtn.TabIndex = 13;
            this.genBtn.Text = "generations";
            this.genBtn.UseVisualStyleBackColor = true;
            this.genBtn.Click += new System.EventHandler(this.generationsClick);
            // 
            // genLbl
            // 
            this.genLbl.AutoSize = true;
            this.genLbl.Location = new System.Drawing.Point(894, 127);
            this.genLbl.Name = "genLbl";
            this.genLbl.Size = new System.Drawing.Size(71, 16);
            this.genLbl.TabIndex = 14;
            this.genLbl.Text = "generation";
            // 
            // genTb
            // 
            this.genTb.Location = new System.Drawing.Point(987, 127);
            this.genTb.Name = "genTb";
            this.genTb.Size = new System.Drawing.Size(100, 22);
            this.genTb.TabIndex = 15;
            // 
            // scoreLbl
            // 
            this.scoreLbl.AutoSize = true;
            this.scoreLbl.Location = new System.Drawing.Point(897, 362);
            this.scoreLbl.Name = "scoreLbl";
            this.scoreLbl.Size = new System.Drawing.Size(41, 16);
            this.scoreLbl.TabIndex = 17;
            this.scoreLbl.Text = "score";
            // 
            // scoreTb
            // 
            this.scoreTb.Location = new System.Drawing.Point(989, 359);
            this.scoreTb.Name = "scoreTb";
            this.scoreTb.Size = new System.Drawing.Size(100, 22);
            this.scoreTb.TabIndex = 18;
            // 
            // timeLbl
            // 
            this.timeLbl.AutoSize = true;
            this.timeLbl.Location = new System.Drawing.Point(897, 299);
            this.timeLbl.Name = "timeLbl";
            this.timeLbl.Size = new System.Drawing.Size(32, 16);
            this.timeLbl.TabIndex = 19;
            this.timeLbl.Text = "time";
            // 
            // timeTb
            // 
            this.timeTb.Location = new System.Drawing.Point(987, 284);
            this.timeTb.Name = "timeTb";
            this.timeTb.Size = new System.Drawing.Size(165, 22);
            this.timeTb.TabIndex = 20;
            // 
            // pBar
            // 
            this.pBar.Location = new System.Drawing.Point(121, 639);
            this.pBar.Name = "pBar";
            this.pBar.Size = new System.Drawing.Size(466, 23);
            this.pBar.TabIndex = 21;
            // 
            // statusTb
            // 
            this.statusTb.Location = new System.Drawing.Point(626, 640);
            this.statusTb.Name = "statusTb";
            this.statusTb.Size = new System.Drawing.Size(100, 22);
            this.statusTb.TabIndex = 22;
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(813, 640);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 23;
            this.cancelBtn.Text = "cancel";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelClick);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(347, 611);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 22);
            this.textBox1.TabIndex = 24;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(453, 611);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 22);
            this.textBox2.TabIndex = 25;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(983, 651);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 22);
            this.textBox3.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(897, 647);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 27;
            this.label1.Text = "image count";
            // 
            // tbxGenNum
            // 
            this.tbxGenNum.Location = new System.Drawing.Point(987, 190);
            this.tbxGenNum.Name = "tbxGenNum";
            this.tbxGenNum.Size = new System.Drawing.Size(100, 22);
            this.tbxGenNum.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(894, 190);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 16);
            this.label2.TabIndex = 29;
            this.label2.Text = "genNum";
            // 
            // tbxFinal
            // 
            this.tbxFinal.Location = new System.Drawing.Point(987, 312);
            this.tbxFinal.Name = "tbxFinal";
            this.tbxFinal.Size = new System.Drawing.Size(162, 22);
            this.tbxFinal.TabIndex = 31;
            // 
            // endBtn
            // 
            this.endBtn.Location = new System.Drawing.Point(970, 602);
            this.endBtn.Name = "endBtn";
            this.endBtn.Size = new System.Drawing.Size(100, 31);
            this.endBtn.TabIndex = 32;
            this.endBtn.Text = "end";
            this.endBtn.UseVisualStyleBackColor = true;
            this.endBtn.Click += new System.EventHandler(this.endClick);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(894, 219);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 16);
            this.label3.TabIndex = 33;
            this.label3.Text = "point limit";
            // 
            // tbxPoint
            // 
            this.tbxPoint.Location = new System.Drawing.Point(989, 220);
            this.tbxPoint.Name = "tbxPoint";
            this.tbxPoint.Size = new System.Drawing.Size(100, 22);
            this.tbxPoint.TabIndex = 34;
            // 
            // tbxHue
            // 
            this.tbxHue.Location = new System.Drawing.Point(987, 248);
            this.tbxHue.Name = "tbxHue";
            this.tbxHue.Size = new System.Drawing.Size(100, 22);
            this.tbxHue.TabIndex = 35;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(897, 248);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 16);
            this.label4.TabIndex = 36;
            this.label4.Text = "hue limit";
            // 
            // gbxPolygons
            // 
            this.gbxPolygons.Controls.Add(this.rbQuad);
            this.gbxPolygons.Controls.Add(this.rbTri);
            this.gbxPolygons.Location = new System.Drawing.Point(937, 456);
            this.gbxPolygons.Name = "gbxPolygons";
            this.gbxPolygons.Size = new System.Drawing.Size(212, 71);
            this.gbxPolygons.TabIndex = 37;
            this.gbxPolygons.TabStop = false;
            this.gbxPolygons.Text = "polygon";
            // 
            // rbTri
            // 
            this.rbTri.AutoSize = true;
            this.rbTri.Location = new System.Drawing.Point(17, 30);
            this.rbTri.Name = "rbTri";
            this.rbTri.Size = new System.Drawing.Size(72, 20);
            this.rbTri.TabIndex = 0;
            this.rbTri.TabStop = true;
            this.rbTri.Text = "triangle";
            this.rbTri.UseVisualStyleBackColor = true;
            // 
            // rbQuad
            // 
            this.rbQuad.AutoSize = true;
            this.rbQuad.Location = new System.Drawing.Point(103, 30);
            this.rbQuad.Name = "rbQuad";
            this.rbQuad.Size = new System.Drawing.Size(103, 20);
            this.rbQuad.TabIndex = 1;
            this.rbQuad.TabStop = true;
            this.rbQuad.Text = "quadrilateral";
            this.rbQuad.UseVisualStyleBackColor = true;
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1203, 685);
            this.Controls.Add(this.gbxPolygons);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbxHue);
            this.Controls.Add(this.tbxPoint);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.endBtn);
            this.Controls.Add(this.tbxFinal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxGenNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.statusTb);
            this.Controls.Add(this.pBar);
            this.Controls.Add(this.timeTb);
            this.Controls.Add(this.timeLbl);
            this.Controls.Add(this.scoreTb);
            this.Controls.Add(this.scoreLbl);
            this.Controls.Add(this.genTb);
            this.Controls.Add(this.genLbl);
            this.Controls.Add(this.genBtn);
            this.Controls.Add(this.crssvrlbl);
            this.Controls.Add(this.mttlbl);
            this.Controls.Add(this.lblBest);
            this.Controls.Add(this.tbC);
            this.Controls.Add(this.tbM);
            this.Controls.Add(this.tbBest);
            this.Controls.Add(this.next);
            this.Controls.Add(this.prev);
            this.Controls.Add(this.pbGen2);
            this.Controls.Add(this.pbGen1);
            this.Controls.Add(this.scoreBtn);
            this.Controls.Add(this.generateBtn);
            this.Name = "Form2";
            this.Text = "Form2";
            ((System.ComponentModel.ISupportInitialize)(this.pbGen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGen2)).EndInit();
            this.gbxPolygons.ResumeLayout(false);
            this.gbxPolygons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button generateBtn;
        private System.Windows.Forms.Button scoreBtn;
        private System.Windows.Forms.PictureBox pbGen1;
        private System.Windows.Forms.PictureBox pbGen2;
        private System.Windows.Forms.Button prev;
        private System.Windows.Forms.Button next;
        private System.Windows.Forms.TextBox tbBest;
        private System.Windows.Forms.TextBox tbM;
        private System.Windows.Forms.TextBox tbC;
        private System.Windows.Forms.Label lblBest;
        private System.Windows.Forms.Label mttlbl;
        private System.Windows.Forms.Label crssvrlbl;
        private System.Windows.Forms.Button genBtn;
        private System.Windows.Forms.Label genLbl;
        private System.Windows.Forms.TextBox genTb;
        private System.Windows.Forms.Label scoreLbl;
        private System.Windows.Forms.TextBox scoreTb;
        private System.Windows.Forms.Label timeLbl;
        private System.Windows.Forms.TextBox timeTb;
        private System.Windows.Forms.ProgressBar pBar;
        private System.Windows.Forms.TextBox statusTb;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbxGenNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbxFinal;
        private System.Windows.Forms.Button endBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbxPoint;
        private System.Windows.Forms.TextBox tbxHue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbxPolygons;
        private System.Windows.Forms.RadioButton rbQuad;
        private System.Windows.Forms.RadioButton rbTri;
    }
}
