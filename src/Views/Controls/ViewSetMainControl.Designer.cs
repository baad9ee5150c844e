namespace BravoLin.Views.Controls
{
    partial class ViewSetMainControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewSetMainControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitleName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTitleIpAdr = new System.Windows.Forms.Label();
            this.blblIpAdr = new BravoLin.Views.Controls.Perts.BorderLabel();
            this.gbtnIPSet = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gBoxSet = new System.Windows.Forms.GroupBox();
            this.gbtnWrite = new BravoLin.Views.Controls.Perts.GradationButton();
            this.pnlOutInversion = new System.Windows.Forms.Panel();
            this.rbtnOutInversionOFF = new System.Windows.Forms.RadioButton();
            this.rbtnOutInversionON = new System.Windows.Forms.RadioButton();
            this.pnlUseCumOpe = new System.Windows.Forms.Panel();
            this.rbtnUseCumOpeOFF = new System.Windows.Forms.RadioButton();
            this.rbtnUseCumOpeON = new System.Windows.Forms.RadioButton();
            this.pnlArrivalPrediction = new System.Windows.Forms.Panel();
            this.rbtnArrivalPredictionOFF = new System.Windows.Forms.RadioButton();
            this.rbtnArrivalPredictionON = new System.Windows.Forms.RadioButton();
            this.pnlCautionLatch = new System.Windows.Forms.Panel();
            this.rbtnCautionLatchOFF = new System.Windows.Forms.RadioButton();
            this.rbtnCautionLatchON = new System.Windows.Forms.RadioButton();
            this.pnlTmpUnit = new System.Windows.Forms.Panel();
            this.rbtnTmpUnitF = new System.Windows.Forms.RadioButton();
            this.rbtnTmpUnitC = new System.Windows.Forms.RadioButton();
            this.lblArrivalPrediction = new System.Windows.Forms.Label();
            this.lblUseCumOpe = new System.Windows.Forms.Label();
            this.lblOutInversion = new System.Windows.Forms.Label();
            this.lblCautionLatch = new System.Windows.Forms.Label();
            this.lblTmpUnit = new System.Windows.Forms.Label();
            this.dgvSensor = new BravoLin.Views.Controls.Perts.DataGridViewEx();
            this.lblBorder = new System.Windows.Forms.Label();
            this.gbtnRetMain = new BravoLin.Views.Controls.Perts.GradationButton();
            this.gbtnStartMonitor = new BravoLin.Views.Controls.Perts.GradationButton();
            this.warningCtl = new BravoLin.Views.Controls.Perts.WarningControl();
            this.ColumnNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnConnect = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSetPos = new System.Windows.Forms.DataGridViewImageColumn();
            this.ColumnDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.pnlFooter.SuspendLayout();
            this.gBoxSet.SuspendLayout();
            this.pnlOutInversion.SuspendLayout();
            this.pnlUseCumOpe.SuspendLayout();
            this.pnlArrivalPrediction.SuspendLayout();
            this.pnlCautionLatch.SuspendLayout();
            this.pnlTmpUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.gbtnRetMain);
            this.pnlFooter.Controls.SetChildIndex(this.gbtnRetMain, 0);
            // 
            // lblTitleName
            // 
            resources.ApplyResources(this.lblTitleName, "lblTitleName");
            this.lblTitleName.ForeColor = System.Drawing.Color.White;
            this.lblTitleName.Name = "lblTitleName";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // lblTitleIpAdr
            // 
            resources.ApplyResources(this.lblTitleIpAdr, "lblTitleIpAdr");
            this.lblTitleIpAdr.ForeColor = System.Drawing.Color.White;
            this.lblTitleIpAdr.Name = "lblTitleIpAdr";
            // 
            // blblIpAdr
            // 
            this.blblIpAdr.CustomImage = null;
            this.blblIpAdr.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            resources.ApplyResources(this.blblIpAdr, "blblIpAdr");
            this.blblIpAdr.ForeColor = System.Drawing.Color.White;
            this.blblIpAdr.ImageOffset = new System.Drawing.Point(0, 0);
            this.blblIpAdr.Name = "blblIpAdr";
            // 
            // gbtnIPSet
            // 
            this.gbtnIPSet.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnIPSet.DisableImage = null;
            this.gbtnIPSet.EnableImage = null;
            resources.ApplyResources(this.gbtnIPSet, "gbtnIPSet");
            this.gbtnIPSet.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnIPSet.Name = "gbtnIPSet";
            this.gbtnIPSet.UseVisualStyleBackColor = true;
            this.gbtnIPSet.Click += new System.EventHandler(this.gbtnIPSet_Click);
            // 
            // gBoxSet
            // 
            this.gBoxSet.Controls.Add(this.gbtnWrite);
            this.gBoxSet.Controls.Add(this.pnlOutInversion);
            this.gBoxSet.Controls.Add(this.pnlUseCumOpe);
            this.gBoxSet.Controls.Add(this.pnlArrivalPrediction);
            this.gBoxSet.Controls.Add(this.pnlCautionLatch);
            this.gBoxSet.Controls.Add(this.pnlTmpUnit);
            this.gBoxSet.Controls.Add(this.lblArrivalPrediction);
            this.gBoxSet.Controls.Add(this.lblUseCumOpe);
            this.gBoxSet.Controls.Add(this.lblOutInversion);
            this.gBoxSet.Controls.Add(this.lblCautionLatch);
            this.gBoxSet.Controls.Add(this.lblTmpUnit);
            resources.ApplyResources(this.gBoxSet, "gBoxSet");
            this.gBoxSet.ForeColor = System.Drawing.Color.White;
            this.gBoxSet.Name = "gBoxSet";
            this.gBoxSet.TabStop = false;
            // 
            // gbtnWrite
            // 
            this.gbtnWrite.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnWrite.DisableImage = null;
            this.gbtnWrite.EnableImage = null;
            resources.ApplyResources(this.gbtnWrite, "gbtnWrite");
            this.gbtnWrite.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnWrite.Name = "gbtnWrite";
            this.gbtnWrite.UseVisualStyleBackColor = true;
            this.gbtnWrite.Click += new System.EventHandler(this.gbtnWrite_Click);
            // 
            // pnlOutInversion
            // 
            this.pnlOutInversion.Controls.Add(this.rbtnOutInversionOFF);
            this.pnlOutInversion.Controls.Add(this.rbtnOutInversionON);
            resources.ApplyResources(this.pnlOutInversion, "pnlOutInversion");
            this.pnlOutInversion.Name = "pnlOutInversion";
            // 
            // rbtnOutInversionOFF
            // 
            resources.ApplyResources(this.rbtnOutInversionOFF, "rbtnOutInversionOFF");
            this.rbtnOutInversionOFF.Name = "rbtnOutInversionOFF";
            this.rbtnOutInversionOFF.TabStop = true;
            this.rbtnOutInversionOFF.UseVisualStyleBackColor = true;
            // 
            // rbtnOutInversionON
            // 
            resources.ApplyResources(this.rbtnOutInversionON, "rbtnOutInversionON");
            this.rbtnOutInversionON.Checked = true;
            this.rbtnOutInversionON.Name = "rbtnOutInversionON";
            this.rbtnOutInversionON.TabStop = true;
            this.rbtnOutInversionON.UseVisualStyleBackColor = true;
            // 
            // pnlUseCumOpe
            // 
            this.pnlUseCumOpe.Controls.Add(this.rbtnUseCumOpeOFF);
            this.pnlUseCumOpe.Controls.Add(this.rbtnUseCumOpeON);
            resources.ApplyResources(this.pnlUseCumOpe, "pnlUseCumOpe");
            this.pnlUseCumOpe.Name = "pnlUseCumOpe";
            // 
            // rbtnUseCumOpeOFF
            // 
            resources.ApplyResources(this.rbtnUseCumOpeOFF, "rbtnUseCumOpeOFF");
            this.rbtnUseCumOpeOFF.Name = "rbtnUseCumOpeOFF";
            this.rbtnUseCumOpeOFF.TabStop = true;
            this.rbtnUseCumOpeOFF.UseVisualStyleBackColor = true;
            // 
            // rbtnUseCumOpeON
            // 
            resources.ApplyResources(this.rbtnUseCumOpeON, "rbtnUseCumOpeON");
            this.rbtnUseCumOpeON.Checked = true;
            this.rbtnUseCumOpeON.Name = "rbtnUseCumOpeON";
            this.rbtnUseCumOpeON.TabStop = true;
            this.rbtnUseCumOpeON.UseVisualStyleBackColor = true;
            // 
            // pnlArrivalPrediction
            // 
            this.pnlArrivalPrediction.Controls.Add(this.rbtnArrivalPredictionOFF);
            this.pnlArrivalPrediction.Controls.Add(this.rbtnArrivalPredictionON);
            resources.ApplyResources(this.pnlArrivalPrediction, "pnlArrivalPrediction");
            this.pnlArrivalPrediction.Name = "pnlArrivalPrediction";
            // 
            // rbtnArrivalPredictionOFF
            // 
            resources.ApplyResources(this.rbtnArrivalPredictionOFF, "rbtnArrivalPredictionOFF");
            this.rbtnArrivalPredictionOFF.Name = "rbtnArrivalPredictionOFF";
            this.rbtnArrivalPredictionOFF.TabStop = true;
            this.rbtnArrivalPredictionOFF.UseVisualStyleBackColor = true;
            // 
            // rbtnArrivalPredictionON
            // 
            resources.ApplyResources(this.rbtnArrivalPredictionON, "rbtnArrivalPredictionON");
            this.rbtnArrivalPredictionON.Checked = true;
            this.rbtnArrivalPredictionON.Name = "rbtnArrivalPredictionON";
            this.rbtnArrivalPredictionON.TabStop = true;
            this.rbtnArrivalPredictionON.UseVisualStyleBackColor = true;
            // 
            // pnlCautionLatch
            // 
            this.pnlCautionLatch.Controls.Add(this.rbtnCautionLatchOFF);
            this.pnlCautionLatch.Controls.Add(this.rbtnCautionLatchON);
            resources.ApplyResources(this.pnlCautionLatch, "pnlCautionLatch");
            this.pnlCautionLatch.Name = "pnlCautionLatch";
            // 
            // rbtnCautionLatchOFF
            // 
            resources.ApplyResources(this.rbtnCautionLatchOFF, "rbtnCautionLatchOFF");
            this.rbtnCautionLatchOFF.Name = "rbtnCautionLatchOFF";
            this.rbtnCautionLatchOFF.TabStop = true;
            this.rbtnCautionLatchOFF.UseVisualStyleBackColor = true;
            // 
            // rbtnCautionLatchON
            // 
            resources.ApplyResources(this.rbtnCautionLatchON, "rbtnCautionLatchON");
            this.rbtnCautionLatchON.Checked = true;
            this.rbtnCautionLatchON.Name = "rbtnCautionLatchON";
            this.rbtnCautionLatchON.TabStop = true;
            this.rbtnCautionLatchON.UseVisualStyleBackColor = true;
            // 
            // pnlTmpUnit
            // 
            this.pnlTmpUnit.Controls.Add(this.rbtnTmpUnitF);
            this.pnlTmpUnit.Controls.Add(this.rbtnTmpUnitC);
            resources.ApplyResources(this.pnlTmpUnit, "pnlTmpUnit");
            this.pnlTmpUnit.Name = "pnlTmpUnit";
            // 
            // rbtnTmpUnitF
            // 
            resources.ApplyResources(this.rbtnTmpUnitF, "rbtnTmpUnitF");
            this.rbtnTmpUnitF.Name = "rbtnTmpUnitF";
            this.rbtnTmpUnitF.TabStop = true;
            this.rbtnTmpUnitF.UseVisualStyleBackColor = true;
            // 
            // rbtnTmpUnitC
            // 
            resources.ApplyResources(this.rbtnTmpUnitC, "rbtnTmpUnitC");
            this.rbtnTmpUnitC.Checked = true;
            this.rbtnTmpUnitC.Name = "rbtnTmpUnitC";
            this.rbtnTmpUnitC.TabStop = true;
            this.rbtnTmpUnitC.UseVisualStyleBackColor = true;
            // 
            // lblArrivalPrediction
            // 
            resources.ApplyResources(this.lblArrivalPrediction, "lblArrivalPrediction");
            this.lblArrivalPrediction.Name = "lblArrivalPrediction";
            // 
            // lblUseCumOpe
            // 
            resources.ApplyResources(this.lblUseCumOpe, "lblUseCumOpe");
            this.lblUseCumOpe.Name = "lblUseCumOpe";
            // 
            // lblOutInversion
            // 
            resources.ApplyResources(this.lblOutInversion, "lblOutInversion");
            this.lblOutInversion.Name = "lblOutInversion";
            // 
            // lblCautionLatch
            // 
            resources.ApplyResources(this.lblCautionLatch, "lblCautionLatch");
            this.lblCautionLatch.Name = "lblCautionLatch";
            // 
            // lblTmpUnit
            // 
            resources.ApplyResources(this.lblTmpUnit, "lblTmpUnit");
            this.lblTmpUnit.Name = "lblTmpUnit";
            // 
            // dgvSensor
            // 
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
            this.ColumnConnect,
            this.ColumnSetPos,
            this.ColumnDetail});
            this.dgvSensor.EnableHeadersVisualStyles = false;
            resources.ApplyResources(this.dgvSensor, "dgvSensor");
            this.dgvSensor.MultiSelect = false;
            this.dgvSensor.Name = "dgvSensor";
            this.dgvSensor.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(92, 92, 97);
            this.dgvSensor.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSensor.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Meiryo UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.dgvSensor.RowTemplate.Height = 26;
            this.dgvSensor.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSensor_CellContentClick);
            // 
            // lblBorder
            // 
            this.lblBorder.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblBorder, "lblBorder");
            this.lblBorder.Name = "lblBorder";
            // 
            // gbtnRetMain
            // 
            this.gbtnRetMain.CustomImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gbtnRetMain.DisableImage = null;
            this.gbtnRetMain.EnableImage = global::BravoLin.Properties.Resources.Icon_Home;
            resources.ApplyResources(this.gbtnRetMain, "gbtnRetMain");
            this.gbtnRetMain.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnRetMain.Name = "gbtnRetMain";
            this.gbtnRetMain.UseVisualStyleBackColor = true;
            this.gbtnRetMain.Click += new System.EventHandler(this.gbtnRetMain_Click);
            // 
            // gbtnStartMonitor
            // 
            this.gbtnStartMonitor.CustomImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.gbtnStartMonitor.DisableImage = null;
            this.gbtnStartMonitor.EnableImage = null;
            resources.ApplyResources(this.gbtnStartMonitor, "gbtnStartMonitor");
            this.gbtnStartMonitor.ImageOffset = new System.Drawing.Point(0, 0);
            this.gbtnStartMonitor.Name = "gbtnStartMonitor";
            this.gbtnStartMonitor.UseVisualStyleBackColor = true;
            this.gbtnStartMonitor.Click += new System.EventHandler(this.gbtnStartMonitor_Click);
            // 
            // warningCtl
            // 
            this.warningCtl.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.warningCtl, "warningCtl");
            this.warningCtl.Message = "通信異常が\r\n発生しました";
            this.warningCtl.Name = "warningCtl";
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
            // ColumnConnect
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(38, 38, 40);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            this.ColumnConnect.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.ColumnConnect, "ColumnConnect");
            this.ColumnConnect.Name = "ColumnConnect";
            this.ColumnConnect.ReadOnly = true;
            this.ColumnConnect.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnConnect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnSetPos
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.NullValue = "System.Drawing.Bitmap";
            this.ColumnSetPos.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.ColumnSetPos, "ColumnSetPos");
            this.ColumnSetPos.Name = "ColumnSetPos";
            this.ColumnSetPos.ReadOnly = true;
            this.ColumnSetPos.Resizable = System.Windows.Forms.DataGridViewTriState.False;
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
            // ViewSetMainControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(76, 76, 80);
            this.Controls.Add(this.warningCtl);
            this.Controls.Add(this.gbtnStartMonitor);
            this.Controls.Add(this.lblBorder);
            this.Controls.Add(this.dgvSensor);
            this.Controls.Add(this.gBoxSet);
            this.Controls.Add(this.gbtnIPSet);
            this.Controls.Add(this.blblIpAdr);
            this.Controls.Add(this.lblTitleIpAdr);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblTitleName);
            this.Name = "ViewSetMainControl";
            this.Load += new System.EventHandler(this.ViewSetMainControl_Load);
            this.Controls.SetChildIndex(this.lblTitleName, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.lblTitleIpAdr, 0);
            this.Controls.SetChildIndex(this.blblIpAdr, 0);
            this.Controls.SetChildIndex(this.gbtnIPSet, 0);
            this.Controls.SetChildIndex(this.gBoxSet, 0);
            this.Controls.SetChildIndex(this.dgvSensor, 0);
            this.Controls.SetChildIndex(this.lblBorder, 0);
            this.Controls.SetChildIndex(this.pnlFooter, 0);
            this.Controls.SetChildIndex(this.gbtnStartMonitor, 0);
            this.Controls.SetChildIndex(this.warningCtl, 0);
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            this.gBoxSet.ResumeLayout(false);
            this.gBoxSet.PerformLayout();
            this.pnlOutInversion.ResumeLayout(false);
            this.pnlOutInversion.PerformLayout();
            this.pnlUseCumOpe.ResumeLayout(false);
            this.pnlUseCumOpe.PerformLayout();
            this.pnlArrivalPrediction.ResumeLayout(false);
            this.pnlArrivalPrediction.PerformLayout();
            this.pnlCautionLatch.ResumeLayout(false);
            this.pnlCautionLatch.PerformLayout();
            this.pnlTmpUnit.ResumeLayout(false);
            this.pnlTmpUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSensor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitleName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblTitleIpAdr;
        private BravoLin.Views.Controls.Perts.BorderLabel blblIpAdr;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnIPSet;
        private System.Windows.Forms.GroupBox gBoxSet;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnWrite;
        private System.Windows.Forms.Label lblArrivalPrediction;
        private System.Windows.Forms.Label lblUseCumOpe;
        private System.Windows.Forms.Label lblOutInversion;
        private System.Windows.Forms.Label lblCautionLatch;
        private System.Windows.Forms.Label lblTmpUnit;
        private System.Windows.Forms.RadioButton rbtnArrivalPredictionOFF;
        private System.Windows.Forms.RadioButton rbtnArrivalPredictionON;
        private System.Windows.Forms.RadioButton rbtnUseCumOpeOFF;
        private System.Windows.Forms.RadioButton rbtnUseCumOpeON;
        private System.Windows.Forms.RadioButton rbtnOutInversionOFF;
        private System.Windows.Forms.RadioButton rbtnOutInversionON;
        private System.Windows.Forms.RadioButton rbtnCautionLatchOFF;
        private System.Windows.Forms.RadioButton rbtnCautionLatchON;
        private System.Windows.Forms.RadioButton rbtnTmpUnitF;
        private System.Windows.Forms.RadioButton rbtnTmpUnitC;
        private BravoLin.Views.Controls.Perts.DataGridViewEx dgvSensor;
        private System.Windows.Forms.Label lblBorder;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnRetMain;
        private BravoLin.Views.Controls.Perts.GradationButton gbtnStartMonitor;
        private System.Windows.Forms.Panel pnlOutInversion;
        private System.Windows.Forms.Panel pnlUseCumOpe;
        private System.Windows.Forms.Panel pnlArrivalPrediction;
        private System.Windows.Forms.Panel pnlCautionLatch;
        private System.Windows.Forms.Panel pnlTmpUnit;
        private BravoLin.Views.Controls.Perts.WarningControl warningCtl;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnConnect;
        private System.Windows.Forms.DataGridViewImageColumn ColumnSetPos;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnDetail;
    }
}
