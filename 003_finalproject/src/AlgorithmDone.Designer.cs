namespace final_project
{
    public partial class AlgorithmDone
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
                pbTarget.Image?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTargetImage = new System.Windows.Forms.Label();
            this.lblBestImage = new System.Windows.Forms.Label();
            this.pbTarget = new System.Windows.Forms.PictureBox();
            this.pbBest = new System.Windows.Forms.PictureBox();
            this.lblStats = new System.Windows.Forms.Label();
            this.lblIndividuals = new System.Windows.Forms.Label();
            this.lblPolygons = new System.Windows.Forms.Label();
            this.lblBest = new System.Windows.Forms.Label();
            this.lblMutants = new System.Windows.Forms.Label();
            this.lblCrossovers = new System.Windows.Forms.Label();
            this.tbxIndividuals = new System.Windows.Forms.TextBox();
            this.tbxCrossovers = new System.Windows.Forms.TextBox();
            this.tbxMutants = new System.Windows.Forms.TextBox();
            this.tbxBest = new System.Windows.Forms.TextBox();
            this.tbxPolygons = new System.Windows.Forms.TextBox();
            this.lblTotalTime = new System.Windows.Forms.Label();
            this.lblLastBest = new System.Windows.Forms.Label();
            this.lblTotalGens = new System.Windows.Forms.Label();
            this.tbxTotalGens = new System.Windows.Forms.TextBox();
            this.tbxLastBest = new System.Windows.Forms.TextBox();
            this.tbxTotalTime = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbTarget)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBest)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTargetImage
            // 
            this.lblTargetImage.AutoSize = true;
            this.lblTargetImage.Font = new System.Drawing.Font("Castellar", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTargetImage.Location = new System.Drawing.Point(12, 9);
            this.lblTargetImage.Name = "lblTargetImage";
            this.lblTargetImage.Size = new System.Drawing.Size(166, 21);
            this.lblTargetImage.TabIndex = 0;
            this.lblTargetImage.Text = "TARGET IMAGE";
            // 
            // lblBestImage
            // 
            this.lblBestImage.AutoSize = true;
            this.lblBestImage.Font = new System.Drawing.Font("Castellar", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBestImage.Location = new System.Drawing.Point(597, 9);
            this.lblBestImage.Name = "lblBestImage";
            this.lblBestImage.Size = new System.Drawing.Size(130, 21);
            this.lblBestImage.TabIndex = 1;
            this.lblBestImage.Text = "BEST IMAGE";
            // 
            // pbTarget
            // 
            this.pbTarget.Location = new System.Drawing.Point(16, 33);
            this.pbTarget.Name = "pbTarget";
            this.pbTarget.Size = new System.Drawing.Size(567, 730);
            this.pbTarget.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTarget.TabIndex = 2;
            this.pbTarget.TabStop = false;
            // 
            // pbBest
            // 
            this.pbBest.Location = new System.Drawing.Point(601, 33);
            this.pbBest.Name = "pbBest";
            this.pbBest.Size = new System.Drawing.Size(569, 730);
            this.pbBest.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBest.TabIndex = 3;
            this.pbBest.TabStop = false;
            // 
            // lblStats
            // 
            this.lblStats.AutoSize = true;
            this.lblStats.Font = new System.Drawing.Font("Castellar", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStats.Location = new System.Drawing.Point(1384, 33);
            this.lblStats.Name = "lblStats";
            this.lblStats.Size = new System.Drawing.Size(204, 21);
            this.lblStats.TabIndex = 4;
            this.lblStats.Text = "ALGORITHM STATS";
            // 
            // lblIndividuals
            // 
            this.lblIndividuals.AutoSize = true;
            this.lblIndividuals.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndividuals.Location = new System.Drawing.Point(1302, 88);
            this.lblIndividuals.Name = "lblIndividuals";
            this.lblIndividuals.Size = new System.Drawing.Size(130, 18);
            this.lblIndividuals.TabIndex = 5;
            this.lblIndividuals.Text = "INDIVIDUALS";
            // 
            // lblPolygons
            // 
            this.lblPolygons.AutoSize = true;
            this.lblPolygons.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPolygons.Location = new System.Drawing.Point(1302, 148);
            this.lblPolygons.Name = "lblPolygons";
            this.lblPolygons.Size = new System.Drawing.Size(105, 18);
            this.lblPolygons.TabIndex = 6;
            this.lblPolygons.Text = "POLYGONS";
            // 
            // lblBest
            // 
            this.lblBest.AutoSize = true;
            this.lblBest.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBest.Location = new System.Drawing.Point(1302, 203);
            this.lblBest.Name = "lblBest";
            this.lblBest.Size = new System.Drawing.Size(49, 18);
            this.lblBest.TabIndex = 7;
            this.lblBest.Text = "BEST";
            // 
            // lblMutants
            // 
            this.lblMutants.AutoSize = true;
            this.lblMutants.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMutants.Location = new System.Drawing.Point(1302, 256);
            this.lblMutants.Name = "lblMutants";
            this.lblMutants.Size = new System.Drawing.Size(99, 18);
            this.lblMutants.TabIndex = 8;
            this.lblMutants.Text = "MUTANTS";
            // 
            // lblCrossovers
            // 
            this.lblCrossovers.AutoSize = true;
            this.lblCrossovers.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrossovers.Location = new System.Drawing.Point(1302, 309);
            this.lblCrossovers.Name = "lblCrossovers";
            this.lblCrossovers.Size = new System.Drawing.Size(122, 18);
            this.lblCrossovers.TabIndex = 9;
            this.lblCrossovers.Text = "CROSSOVERS";
            // 
            // tbxIndividuals
            // 
            this.tbxIndividuals.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxIndividuals.Location = new System.Drawing.Point(1510, 80);
            this.tbxIndividuals.Name = "tbxIndividuals";
            this.tbxIndividuals.ReadOnly = true;
            this.tbxIndividuals.Size = new System.Drawing.Size(118, 26);
            this.tbxIndividuals.TabIndex = 10;
            // 
            // tbxCrossovers
            // 
            this.tbxCrossovers.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxCrossovers.Location = new System.Drawing.Point(1510, 309);
            this.tbxCrossovers.Name = "tbxCrossovers";
            this.tbxCrossovers.ReadOnly = true;
            this.tbxCrossovers.Size = new System.Drawing.Size(118, 26);
            this.tbxCrossovers.TabIndex = 11;
            // 
            // tbxMutants
            // 
            this.tbxMutants.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxMutants.Location = new System.Drawing.Point(1510, 248);
            this.tbxMutants.Name = "tbxMutants";
            this.tbxMutants.ReadOnly = true;
            this.tbxMutants.Size = new System.Drawing.Size(118, 26);
            this.tbxMutants.TabIndex = 12;
            // 
            // tbxBest
            // 
            this.tbxBest.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxBest.Location = new System.Drawing.Point(1510, 195);
            this.tbxBest.Name = "tbxBest";
            this.tbxBest.ReadOnly = true;
            this.tbxBest.Size = new System.Drawing.Size(118, 26);
            this.tbxBest.TabIndex = 13;
            // 
            // tbxPolygons
            // 
            this.tbxPolygons.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxPolygons.Location = new System.Drawing.Point(1510, 140);
            this.tbxPolygons.Name = "tbxPolygons";
            this.tbxPolygons.ReadOnly = true;
            this.tbxPolygons.Size = new System.Drawing.Size(118, 26);
            this.tbxPolygons.TabIndex = 14;
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalTime.Location = new System.Drawing.Point(1302, 609);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(121, 18);
            this.lblTotalTime.TabIndex = 15;
            this.lblTotalTime.Text = "TOTAL TIME";
            // 
            // lblLastBest
            // 
            this.lblLastBest.AutoSize = true;
            this.lblLastBest.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastBest.Location = new System.Drawing.Point(1302, 529);
            this.lblLastBest.Name = "lblLastBest";
            this.lblLastBest.Size = new System.Drawing.Size(162, 18);
            this.lblLastBest.TabIndex = 16;
            this.lblLastBest.Text = "LAST BEST SCORE";
            // 
            // lblTotalGens
            // 
            this.lblTotalGens.AutoSize = true;
            this.lblTotalGens.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalGens.Location = new System.Drawing.Point(1302, 447);
            this.lblTotalGens.Name = "lblTotalGens";
            this.lblTotalGens.Size = new System.Drawing.Size(205, 18);
            this.lblTotalGens.TabIndex = 17;
            this.lblTotalGens.Text = "TOTAL GENERATIONS";
            // 
            // tbxTotalGens
            // 
            this.tbxTotalGens.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotalGens.Location = new System.Drawing.Point(1442, 477);
            this.tbxTotalGens.Name = "tbxTotalGens";
            this.tbxTotalGens.ReadOnly = true;
            this.tbxTotalGens.Size = new System.Drawing.Size(186, 26);
            this.tbxTotalGens.TabIndex = 18;
            // 
            // tbxLastBest
            // 
            this.tbxLastBest.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxLastBest.Location = new System.Drawing.Point(1442, 562);
            this.tbxLastBest.Name = "tbxLastBest";
            this.tbxLastBest.ReadOnly = true;
            this.tbxLastBest.Size = new System.Drawing.Size(186, 26);
            this.tbxLastBest.TabIndex = 19;
            // 
            // tbxTotalTime
            // 
            this.tbxTotalTime.Font = new System.Drawing.Font("Castellar", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxTotalTime.Location = new System.Drawing.Point(1442, 635);
            this.tbxTotalTime.Name = "tbxTotalTime";
            this.tbxTotalTime.ReadOnly = true;
            this.tbxTotalTime.Size = new System.Drawing.Size(186, 26);
            this.tbxTotalTime.TabIndex = 20;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Castellar", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(1510, 804);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(180, 62);
            this.btnClose.TabIndex = 21;
            this.btnClose.Text = "CLOSE";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.closeClick);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Castellar", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(601, 769);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(180, 62);
            this.btnExport.TabIndex = 22;
            this.btnExport.Text = "EXPORT";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.exportClick);
            // 
            // AlgorithmDone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1802, 973);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.tbxTotalTime);
            this.Controls.Add(this.tbxLastBest);
            this.Controls.Add(this.tbxTotalGens);
            this.Controls.Add(this.lblTotalGens);
            this.Controls.Add(this.lblLastBest);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.tbxPolygons);
            this.Controls.Add(this.tbxBest);
            this.Controls.Add(this.tbxMutants);
            this.Controls.Add(this.tbxCrossovers);
            this.Controls.Add(this.tbxIndividuals);
            this.Controls.Add(this.lblCrossovers);
            this.Controls.Add(this.lblMutants);
            this.Controls.Add(this.lblBest);
            this.Controls.Add(this.lblPolygons);
            this.Controls.Add(this.lblIndividuals);
            this.Controls.Add(this.lblStats);
            this.Controls.Add(this.pbBest);
            this.Controls.Add(this.pbTarget);
            this.Controls.Add(this.lblBestImage);
            this.Controls.Add(this.lblTargetImage);
            this.Name = "AlgorithmDone";
            this.Text = "AlgorithmDone";
            this.Load += new System.EventHandler(this.LoadDone);
            ((System.ComponentModel.ISupportInitialize)(this.pbTarget)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBest)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTargetImage;
        private System.Windows.Forms.Label lblBestImage;
        private System.Windows.Forms.PictureBox pbTarget;
        private System.Windows.Forms.PictureBox pbBest;
        private System.Windows.Forms.Label lblStats;
        private System.Windows.Forms.Label lblIndividuals;
        private System.Windows.Forms.Label lblPolygons;
        private System.Windows.Forms.Label lblBest;
        private System.Windows.Forms.Label lblMutants;
        private System.Windows.Forms.Label lblCrossovers;
        private System.Windows.Forms.TextBox tbxIndividuals;
        private System.Windows.Forms.TextBox tbxCrossovers;
        private System.Windows.Forms.TextBox tbxMutants;
        private System.Windows.Forms.TextBox tbxBest;
        private System.Windows.Forms.TextBox tbxPolygons;
        private System.Windows.Forms.Label lblTotalTime;
        private System.Windows.Forms.Label lblLastBest;
        private System.Windows.Forms.Label lblTotalGens;
        private System.Windows.Forms.TextBox tbxTotalGens;
        private System.Windows.Forms.TextBox tbxLastBest;
        private System.Windows.Forms.TextBox tbxTotalTime;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExport;
    }
}
