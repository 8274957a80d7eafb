namespace final_project
{
    partial class RunAlgorithm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                target?.Dispose();
                pbTarget.Image?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pbTarget = new System.Windows.Forms.PictureBox();
            this.pbBest = new System.Windows.Forms.PictureBox();
            this.lblTargetImage = new System.Windows.Forms.Label();
            this.lblBestImage = new System.Windows.Forms.Label();
            this.lblStats = new System.Windows.Forms.Label();
            this.lblIndividuals = new System.Windows.Forms.Label();
            this.lblPolygons = new System.Windows.Forms.Label();
            this.lblBest = new System.Windows.Forms.Label();
            this.lblMutants = new System.Windows.Forms.Label();
            this.lblCrossovers = new System.Windows.Forms.Label();
            this.tbxIndividuals = new System.Windows.Forms.TextBox();
            this.tbxMutants = new System.Windows.Forms.TextBox();
            this.tbxPolygons = new System.Windows.Forms.TextBox();
            this.tbxBest = new System.Windows.Forms.TextBox();
            this.tbxCrossovers = new System.Windows.Forms.TextBox();
            this.lblGenerations = new System.Windows.Forms.Label();
            this.lblBestScore = new System.Windows.Forms.Label();
            this.lblTimeElapsed = new System.Windows.Forms.Label();
            this.tbxGenerations = new System.Windows.Forms.TextBox();
            this.tbxBestScore = new System.Windows.Forms.TextBox();
            this.tbxTimeElapsed = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.button = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBest)).BeginInit();
            this.SuspendLayout();
            // 
            // pbTarget
            // 
            this.pbTarget.Location = new System.Drawing.Point(12, 42);
            this.pbTarget.Name = "pbTarget";
            this.pbTarget.Size = new System.Drawing.Size(569, 730);
            this.pbTarget.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTarget.TabIndex = 0;
            this.pbTarget.TabStop = false;
            // 
            // pbBest
            // 
            this.pbBest.Location = new System.Drawing.Point(588, 42);
            this.pbBest.Name = "pbBest";
            this.pbBest.Size = new System.Drawing.Size(569, 730);
            this.pbBest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBest.TabIndex = 1;
            this.pbBest.TabStop = false;
            // 
            // lblTargetImage
            // 
            this.lblTargetImage.AutoSize = true;
            this.lblTargetImage.Font = new System.Drawing.Font("Castellar", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetImage.Location = new System.Drawing.Point(8, 13);
            this.lblTargetImage.Name = "lblTargetImage";
            this.lblTargetImage.Size = new System.Drawing.Size(166, 21);
            this.lblTargetImage.TabIndex = 2;
            this.lblTargetImage.Text = "TARGET IMAGE";
            // 
            // lblBestImage
            // 
            this.lblBestImage.AutoSize = true;
            this.lblBestImage.Font = new System.Drawing.Font("Castellar", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBestImage.Location = new System.Drawing.Point(584, 13);
            this.lblBestImage.Name = "lblBestImage";
            this.lblBestImage.Size = new System.Drawing.Size(130, 21);
            this.lblBestImage.TabIndex = 3;
            this.lblBestImage.Text = "BEST IMAGE";
            // 
            // lblStats
            // 
            this.lblStats.AutoSize = true;
            this.lblStats.Font = new System.Drawing.Font("Castellar", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStats.Location = new System.Drawing.Point(1386, 13);
            this.lblStats.Name = "lblStats";
            this.lblStats.Size = new System.Drawing.Size(204, 21);
            this.lblStats.TabIndex = 4;
            this.lblStats.Text = "ALGORITHM STATS";
            // 
            // lblIndividuals
            // 
            this.lblIndividuals.AutoSize = true;
            this.lblIndividuals.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndividuals.Location = new System.Drawing.Point(1305, 65);
            this.lblIndividuals.Name = "lblIndividuals";
            this.lblIndividuals.Size = new System.Drawing.Size(130, 18);
            this.lblIndividuals.TabIndex = 5;
            this.lblIndividuals.Text = "Individuals";
            // 
            // lblPolygons
            // 
            this.lblPolygons.AutoSize = true;
            this.lblPolygons.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolygons.Location = new System.Drawing.Point(1305, 136);
            this.lblPolygons.Name = "lblPolygons";
            this.lblPolygons.Size = new System.Drawing.Size(105, 18);
            this.lblPolygons.TabIndex = 6;
            this.lblPolygons.Text = "Polygons";
            // 
            // lblBest
            // 
            this.lblBest.AutoSize = true;
            this.lblBest.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBest.Location = new System.Drawing.Point(1305, 206);
            this.lblBest.Name = "lblBest";
            this.lblBest.Size = new System.Drawing.Size(49, 18);
            this.lblBest.TabIndex = 7;
            this.lblBest.Text = "Best";
            // 
            // lblMutants
            // 
            this.lblMutants.AutoSize = true;
            this.lblMutants.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMutants.Location = new System.Drawing.Point(1305, 277);
            this.lblMutants.Name = "lblMutants";
            this.lblMutants.Size = new System.Drawing.Size(99, 18);
            this.lblMutants.TabIndex = 8;
            this.lblMutants.Text = "Mutants";
            // 
            // lblCrossovers
            // 
            this.lblCrossovers.AutoSize = true;
            this.lblCrossovers.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrossovers.Location = new System.Drawing.Point(1305, 342);
            this.lblCrossovers.Name = "lblCrossovers";
            this.lblCrossovers.Size = new System.Drawing.Size(122, 18);
            this.lblCrossovers.TabIndex = 9;
            this.lblCrossovers.Text = "Crossovers";
            // 
            // tbxIndividuals
            // 
            this.tbxIndividuals.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxIndividuals.Location = new System.Drawing.Point(1540, 57);
            this.tbxIndividuals.Name = "tbxIndividuals";
            this.tbxIndividuals.ReadOnly = true;
            this.tbxIndividuals.Size = new System.Drawing.Size(118, 26);
            this.tbxIndividuals.TabIndex = 10;
            // 
            // tbxMutants
            // 
            this.tbxMutants.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxMutants.Location = new System.Drawing.Point(1540, 269);
            this.tbxMutants.Name = "tbxMutants";
            this.tbxMutants.ReadOnly = true;
            this.tbxMutants.Size = new System.Drawing.Size(118, 26);
            this.tbxMutants.TabIndex = 11;
            // 
            // tbxPolygons
            // 
            this.tbxPolygons.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPolygons.Location = new System.Drawing.Point(1540, 130);
            this.tbxPolygons.Name = "tbxPolygons";
            this.tbxPolygons.ReadOnly = true;
            this.tbxPolygons.Size = new System.Drawing.Size(118, 26);
            this.tbxPolygons.TabIndex = 12;
            // 
            // tbxBest
            // 
            this.tbxBest.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxBest.Location = new System.Drawing.Point(1540, 203);
            this.tbxBest.Name = "tbxBest";
            this.tbxBest.ReadOnly = true;
            this.tbxBest.Size = new System.Drawing.Size(118, 26);
            this.tbxBest.TabIndex = 13;
            // 
            // tbxCrossovers
            // 
            this.tbxCrossovers.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCrossovers.Location = new System.Drawing.Point(1540, 338);
            this.tbxCrossovers.Name = "tbxCrossovers";
            this.tbxCrossovers.ReadOnly = true;
            this.tbxCrossovers.Size = new System.Drawing.Size(118, 26);
            this.tbxCrossovers.TabIndex = 14;
            // 
            // lblGenerations
            // 
            this.lblGenerations.AutoSize = true;
            this.lblGenerations.Font = new System.Drawing.Font("Castellar", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGenerations.Location = new System.Drawing.Point(1304, 437);
            this.lblGenerations.Name = "lblGenerations";
            this.lblGenerations.Size = new System.Drawing.Size(154, 21);
            this.lblGenerations.TabIndex = 15;
            this.lblGenerations.Text = "GENERATIONS";
            // 
            // lblBestScore
            // 
            this.lblBestScore.AutoSize = true;
            this.lblBestScore.Font = new System.Drawing.Font("Castellar", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBestScore.Location = new System.Drawing.Point(1304, 531);
            this.lblBestScore.Name = "lblBestScore";
            this.lblBestScore.Size = new System.Drawing.Size(126, 21);
            this.lblBestScore.TabIndex = 16;
            this.lblBestScore.Text = "BEST SCORE";
            // 
            // lblTimeElapsed
            // 
            this.lblTimeElapsed.AutoSize = true;
            this.lblTimeElapsed.Font = new System.Drawing.Font("Castellar", 10.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeElapsed.Location = new System.Drawing.Point(1304, 623);
            this.lblTimeElapsed.Name = "lblTimeElapsed";
            this.lblTimeElapsed.Size = new System.Drawing.Size(154, 21);
            this.lblTimeElapsed.TabIndex = 17;
            this.lblTimeElapsed.Text = "Time Elapsed";
            // 
            // tbxGenerations
            // 
            this.tbxGenerations.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxGenerations.Location = new System.Drawing.Point(1461, 461);
            this.tbxGenerations.Name = "tbxGenerations";
            this.tbxGenerations.ReadOnly = true;
            this.tbxGenerations.Size = new System.Drawing.Size(197, 26);
            this.tbxGenerations.TabIndex = 18;
            // 
            // tbxBestScore
            // 
            this.tbxBestScore.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxBestScore.Location = new System.Drawing.Point(1461, 552);
            this.tbxBestScore.Name = "tbxBestScore";
            this.tbxBestScore.ReadOnly = true;
            this.tbxBestScore.Size = new System.Drawing.Size(197, 26);
            this.tbxBestScore.TabIndex = 19;
            // 
            // tbxTimeElapsed
            // 
            this.tbxTimeElapsed.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTimeElapsed.Location = new System.Drawing.Point(1461, 665);
            this.tbxTimeElapsed.Name = "tbxTimeElapsed";
            this.tbxTimeElapsed.ReadOnly = true;
            this.tbxTimeElapsed.Size = new System.Drawing.Size(197, 26);
            this.tbxTimeElapsed.TabIndex = 20;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Castellar", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1540, 834);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(180, 62);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "CANCEL";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.cancelClick);
            // 
            // button
            // 
            this.button.Font = new System.Drawing.Font("Castellar", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button.Location = new System.Drawing.Point(1267, 834);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(180, 62);
            this.button.TabIndex = 22;
            this.button.Text = "BEGIN";
            this.button.UseVisualStyleBackColor = true;
            this.button.Click += new System.EventHandler(this.ButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Castellar", 16.2F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(32, 844);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1114, 34);
            this.label1.TabIndex = 23;
            this.label1.Text = "***THE BEST IMAGE AND SCORE UPDATE EVERY 20 GENERATIONS ***";
            // 
            // RunAlgorithm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1802, 973);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.tbxTimeElapsed);
            this.Controls.Add(this.tbxBestScore);
            this.Controls.Add(this.tbxGenerations);
            this.Controls.Add(this.lblTimeElapsed);
            this.Controls.Add(this.lblBestScore);
            this.Controls.Add(this.lblGenerations);
            this.Controls.Add(this.tbxCrossovers);
            this.Controls.Add(this.tbxBest);
            this.Controls.Add(this.tbxPolygons);
            this.Controls.Add(this.tbxMutants);
            this.Controls.Add(this.tbxIndividuals);
            this.Controls.Add(this.lblCrossovers);
            this.Controls.Add(this.lblMutants);
            this.Controls.Add(this.lblBest);
            this.Controls.Add(this.lblPolygons);
            this.Controls.Add(this.lblIndividuals);
            this.Controls.Add(this.lblStats);
            this.Controls.Add(this.lblBestImage);
            this.Controls.Add(this.lblTargetImage);
            this.Controls.Add(this.pbBest);
            this.Controls.Add(this.pbTarget);
            this.Name = "RunAlgorithm";
            this.Text = "RunAlgorithm";
            this.Load += new System.EventHandler(this.LoadAlgorithm);
            ((System.ComponentModel.ISupportInitialize)(this.pbTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pbTarget;
        private System.Windows.Forms.PictureBox pbBest;
        private System.Windows.Forms.Label lblTargetImage;
        private System.Windows.Forms.Label lblBestImage;
        private System.Windows.Forms.Label lblStats;
        private System.Windows.Forms.Label lblIndividuals;
        private System.Windows.Forms.Label lblPolygons;
        private System.Windows.Forms.Label lblBest;
        private System.Windows.Forms.Label lblMutants;
        private System.Windows.Forms.Label lblCrossovers;
        private System.Windows.Forms.TextBox tbxIndividuals;
        private System.Windows.Forms.TextBox tbxMutants;
        private System.Windows.Forms.TextBox tbxPolygons;
        private System.Windows.Forms.TextBox tbxBest;
        private System.Windows.Forms.TextBox tbxCrossovers;
        private System.Windows.Forms.Label lblGenerations;
        private System.Windows.Forms.Label lblBestScore;
        private System.Windows.Forms.Label lblTimeElapsed;
        private System.Windows.Forms.TextBox tbxGenerations;
        private System.Windows.Forms.TextBox tbxBestScore;
        private System.Windows.Forms.TextBox tbxTimeElapsed;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button button;
        private System.Windows.Forms.Label label1;
    }
}
