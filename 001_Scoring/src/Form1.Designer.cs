namespace Scoring
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox target;
        private System.Windows.Forms.PictureBox toScore;
        private System.Windows.Forms.TextBox tbScore;
        private System.Windows.Forms.Label lblScore;
        private System.Windows.Forms.Button button1;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.target = new System.Windows.Forms.PictureBox();
            this.toScore = new System.Windows.Forms.PictureBox();
            this.tbScore = new System.Windows.Forms.TextBox();
            this.lblScore = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.target)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toScore)).BeginInit();
            this.SuspendLayout();
            // 
            // target
            // 
            this.target.Location = new System.Drawing.Point(12, 12);
            this.target.Name = "target";
            this.target.Size = new System.Drawing.Size(490, 562);
            this.target.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.target.TabIndex = 0;
            this.target.TabStop = false;
            // 
            // toScore
            // 
            this.toScore.Location = new System.Drawing.Point(508, 12);
            this.toScore.Name = "toScore";
            this.toScore.Size = new System.Drawing.Size(490, 562);
            this.toScore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.toScore.TabIndex = 1;
            this.toScore.TabStop = false;
            // 
            // tbScore
            // 
            this.tbScore.Location = new System.Drawing.Point(521, 586);
            this.tbScore.Name = "tbScore";
            this.tbScore.Size = new System.Drawing.Size(262, 22);
            this.tbScore.TabIndex = 2;
            // 
            // lblScore
            // 
            this.lblScore.AutoSize = true;
            this.lblScore.Location = new System.Drawing.Point(461, 592);
            this.lblScore.Name = "lblScore";
            this.lblScore.Size = new System.Drawing.Size(41, 16);
            this.lblScore.TabIndex = 3;
            this.lblScore.Text = "score";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(117, 580);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(306, 28);
            this.button1.TabIndex = 4;
            this.button1.Text = "score";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnClick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1006, 662);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.tbScore);
            this.Controls.Add(this.toScore);
            this.Controls.Add(this.target);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.target)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toScore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
