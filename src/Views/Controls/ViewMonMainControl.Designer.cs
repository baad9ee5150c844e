namespace BravoLin.Views.Controls
{
    partial class ViewMonMainControl
    {
        /// <summary>
        /// 必要なデザイナー変数
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップ
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッド
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewMonMainControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSensor = new BravoLin.Views.Controls.Perts.DataGridViewEx();
            this.ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMaxTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCaution = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnCom = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnSensor = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.gbtnResetMaxTemp = new BravoLin.Views.Controls.Perts.GradationButton();
            this.lblBorder = new System.Windows.Forms.Label();
            this.lblTitlePicture = new System.Windows.Forms.Label();
            this.pboxPicture = new System.Windows.Forms.PictureBox();
            this.gbtnRetMain = new BravoLin.Views.Controls.Perts.GradationButton();
            this.warningCtl = new BravoLin.Views.Controls.Perts.WarningControl();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            resources.ApplyResources(this.pnlFooter, "pnlFooter");
            this.pnlFooter.Controls.Add(this.gbtnRetMain);
            this.pnlFooter.Controls.SetChildIndex(this.gbtnRetMain, 0);
            // 
            // dgvSensor
            // 
            resources.ApplyResources(this.dgvSensor, "dgvSensor");
            this.dgvSensor.AllowUserToAddRows = false;
            this.dgvSensor.AllowUserToDeleteRows = false;
            this.dgvSensor.AllowUserToResizeColumns = false;
            this.dgvSensor.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(81, 81, 85);
            this.dgvSensor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSensor.BackgroundColor = System.Drawing.Color.FromArgb(76, 76, 80);
            this.dgvSensor.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Meiryo UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSensor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSensor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSensor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnNo,
            this.ColumnMaxTemp,
            this.ColumnCaution,
            this.ColumnCom,
            this.ColumnSensor,
            this.ColumnDetail});
            this.dgvSensor.EnableHeadersVisualStyles = false;
            this.dgvSensor.MultiSelect = false;
            this.dgvSensor.Name = "dgvSensor";
            this.dgvSensor.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(92, 92, 97);
            this.dgvSensor.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSensor.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dgvSensor.RowTemplate.Height = 50;
            this.dgvSensor.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensor_CellContentClick);
            this.dgvSensor.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensor_CellEnter);
            // 
            // ColumnNo
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
            this.ColumnNo.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.ColumnNo, "ColumnNo");
            this.ColumnNo.Name = "ColumnNo";
            this.ColumnNo.ReadOnly = true;
            this.ColumnNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnMaxTemp
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.ColumnMaxTemp.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.ColumnMaxTemp, "ColumnMaxTemp");
            this.ColumnMaxTemp.Name = "ColumnMaxTemp";
            this.ColumnMaxTemp.ReadOnly = true;
            this.ColumnMaxTemp.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnMaxTemp.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnCaution
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = "System.Drawing.Bitmap";
            this.ColumnCaution.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.ColumnCaution, "ColumnCaution");
            this.ColumnCaution.Name = "ColumnCaution";
            this.ColumnCaution.ReadOnly = true;
            this.ColumnCaution.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnCom
            // 
            resources.ApplyResources(this.ColumnCom, "ColumnCom");
            this.ColumnCom.Name = "ColumnCom";
            this.ColumnCom.ReadOnly = true;
            this.ColumnCom.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnSensor
            // 
            resources.ApplyResources(this.ColumnSensor, "ColumnSensor");
            this.ColumnSensor.Name = "ColumnSensor";
            this.ColumnSensor.ReadOnly = true;
            this.ColumnSensor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ColumnDetail
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(64, 64, 65);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(64, 64, 65);
            this.ColumnDetail.DefaultCellStyle = dataGridViewCellStyle7;
            this.ColumnDetail.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            resources.ApplyResources(this.ColumnDetail, "ColumnDetail");
            this.ColumnDetail.Name = "ColumnDetail";
            this.ColumnDetail.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnDetail.Text = "詳細";
            this.ColumnDetail.UseColumnTextForButtonValue = true;
            // 
            // gbtnResetMaxTemp
            // 
            resources.ApplyResources(this.gbtnResetMaxTemp, "gbtnResetMaxTemp");
            this.gbtnResetMaxTemp.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnResetMaxTemp.DisableImage = null;
            this.gbtnResetMaxTemp.EnableImage = null;
            this.gbtnResetMaxTemp.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnResetMaxTemp.Name = "gbtnResetMaxTemp";
            this.gbtnResetMaxTemp.UseVisualStyleBackColor = true;
            this.gbtnResetMaxTemp.Click += new System.EventHandler(this.gbtnResetMaxTemp_Click);
            // 
            // lblBorder
            // 
            resources.ApplyResources(this.lblBorder, "lblBorder");
            this.lblBorder.BackColor = System.Drawing.Color.Black;
            this.lblBorder.Name = "lblBorder";
            // 
            // lblTitlePicture
            // 
            resources.ApplyResources(this.lblTitlePicture, "lblTitlePicture");
            this.lblTitlePicture.ForeColor = System.Drawing.Color.White;
            this.lblTitlePicture.Name = "lblTitlePicture";
            // 
            // pboxPicture
            // 
            resources.ApplyResources(this.pboxPicture, "pboxPicture");
            this.pboxPicture.Name = "pboxPicture";
            this.pboxPicture.TabStop = false;
            // 
            // gbtnRetMain
            // 
            resources.ApplyResources(this.gbtnRetMain, "gbtnRetMain");
            this.gbtnRetMain.CustomImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbtnRetMain.DisableImage = null;
            this.gbtnRetMain.EnableImage = global::BravoLin.Properties.Resources.Icon_Home;
            this.gbtnRetMain.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnRetMain.Name = "gbtnRetMain";
            this.gbtnRetMain.UseVisualStyleBackColor = true;
            this.gbtnRetMain.Click += new System.EventHandler(this.gbtnRetMain_Click);
            // 
            // warningCtl
            // 
            resources.ApplyResources(this.warningCtl, "warningCtl");
            this.warningCtl.BackColor = System.Drawing.Color.Black;
            this.warningCtl.Message = "通信異常が\r\n発生しました";
            this.warningCtl.Name = "warningCtl";
            // 
            // ViewMonMainControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(76, 76, 80);
            this.Controls.Add(this.warningCtl);
            this.Controls.Add(this.pboxPicture);
            this.Controls.Add(this.lblTitlePicture);
            this.Controls.Add(this.lblBorder);
            this.Controls.Add(this.gbtnResetMaxTemp);
            this.Controls.Add(this.dgvSensor);
            this.Name = "ViewMonMainControl";
            this.Load += new System.EventHandler(this.ViewMonMainControl_Load);
            this.Controls.SetChildIndex(this.pnlFooter, 0);
            this.Controls.SetChildIndex(this.dgvSensor, 0);
            this.Controls.SetChildIndex(this.gbtnResetMaxTemp, 0);
            this.Controls.SetChildIndex(this.lblBorder, 0);
            this.Controls.SetChildIndex(this.lblTitlePicture, 0);
            this.Controls.SetChildIndex(this.pboxPicture, 0);
            this.Controls.SetChildIndex(this.warningCtl, 0);
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pboxPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BravoLin.Views.Controls.Perts.DataGridViewEx dgvSensor;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnResetMaxTemp;
        private System.Windows.Forms.Label lblBorder;
        private System.Windows.Forms.Label lblTitlePicture;
        private System.Windows.Forms.PictureBox pboxPicture;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnRetMain;
        private BravoLin.Views.Controls.Perts.WarningControl warningCtl;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaxTemp;
        private System.Windows.Forms.DataGridViewImageColumn ColumnCaution;
        private System.Windows.Forms.DataGridViewImageColumn ColumnCom;
        private System.Windows.Forms.DataGridViewImageColumn ColumnSensor;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnDetail;
    }
}
