namespace LifeGame
{
    partial class configf
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox drawgridCheck;
        private System.Windows.Forms.Label usergridLabel;
        private System.Windows.Forms.NumericUpDown usergridNumber;
        private System.Windows.Forms.CheckBox sizedCheck;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button キャンセルButton;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.drawgridCheck = new System.Windows.Forms.CheckBox();
            this.usergridLabel = new System.Windows.Forms.Label();
            this.usergridNumber = new System.Windows.Forms.NumericUpDown();
            this.sizedCheck = new System.Windows.Forms.CheckBox();
            this.OKButton = new System.Windows.Forms.Button();
            this.キャンセルButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.usergridNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // drawgridCheck
            // 
            this.drawgridCheck.Location = new System.Drawing.Point(12, 12);
            this.drawgridCheck.Name = "drawgridCheck";
            this.drawgridCheck.Size = new System.Drawing.Size(240, 20);
            this.drawgridCheck.TabIndex = 0;
            this.drawgridCheck.Text = "グリッド線を表示する";
            // 
            // usergridLabel
            // 
            this.usergridLabel.Location = new System.Drawing.Point(12, 42);
            this.usergridLabel.Name = "usergridLabel";
            this.usergridLabel.Size = new System.Drawing.Size(150, 20);
            this.usergridLabel.Text = "任意のグリッドの大きさ";
            // 
            // usergridNumber
            // 
            this.usergridNumber.Location = new System.Drawing.Point(168, 40);
            this.usergridNumber.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.usergridNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.usergridNumber.Name = "usergridNumber";
            this.usergridNumber.Size = new System.Drawing.Size(84, 19);
            this.usergridNumber.TabIndex = 1;
            this.usergridNumber.Value = new decimal(new int[] { 20, 0, 0, 0 });
            // 
            // sizedCheck
            // 
            this.sizedCheck.Location = new System.Drawing.Point(12, 70);
            this.sizedCheck.Name = "sizedCheck";
            this.sizedCheck.Size = new System.Drawing.Size(240, 20);
            this.sizedCheck.TabIndex = 2;
            this.sizedCheck.Text = "全画面表示";
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(96, 104);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 3;
            this.OKButton.Text = "OK";
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // キャンセルButton
            // 
            this.キャンセルButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.キャンセルButton.Location = new System.Drawing.Point(177, 104);
            this.キャンセルButton.Name = "キャンセルButton";
            this.キャンセルButton.Size = new System.Drawing.Size(75, 23);
            this.キャンセルButton.TabIndex = 4;
            this.キャンセルButton.Text = "キャンセル";
            // 
            // configf
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.キャンセルButton;
            this.ClientSize = new System.Drawing.Size(264, 139);
            this.Controls.Add(this.drawgridCheck);
            this.Controls.Add(this.usergridLabel);
            this.Controls.Add(this.usergridNumber);
            this.Controls.Add(this.sizedCheck);
            this.Controls.Add(this.OKButton);
            this.Controls.Add(this.キャンセルButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "configf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オプション";
            ((System.ComponentModel.ISupportInitialize)(this.usergridNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
