namespace LifeGame
{
    partial class Life
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox gamen;
        private System.Windows.Forms.Timer time;
        private System.Windows.Forms.MenuStrip menu;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開始ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 停止ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コマToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem グリッドの大きさToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem g2;
        private System.Windows.Forms.ToolStripMenuItem g10;
        private System.Windows.Forms.ToolStripMenuItem g20;
        private System.Windows.Forms.ToolStripMenuItem g40;
        private System.Windows.Forms.ToolStripMenuItem g100;
        private System.Windows.Forms.ToolStripMenuItem ランダムToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel yeart;
        private System.Windows.Forms.Timer anytimecheck;
        private System.Windows.Forms.ToolStripMenuItem g1;
        private System.Windows.Forms.ToolStripMenuItem guser;
        private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel retsu;
        private System.Windows.Forms.ToolStripStatusLabel gyou;
        private System.Windows.Forms.SaveFileDialog SaveLif;
        private System.Windows.Forms.OpenFileDialog OpenLif;
        private System.Windows.Forms.ToolStripStatusLabel Status;
        private System.Windows.Forms.ToolStripMenuItem 色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 死んでいるセルの色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 生きているセルの色ToolStripMenuItem;
        private System.Windows.Forms.ColorDialog CellColor;
        private System.Windows.Forms.ToolStripStatusLabel generate;
        private System.Windows.Forms.ToolStripMenuItem 画像をインポートToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog ImageO;
        private System.Windows.Forms.ToolStripMenuItem オプションToolStripMenuItem;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Life));
            this.gamen = new System.Windows.Forms.PictureBox();
            this.time = new System.Windows.Forms.Timer(this.components);
            this.menu = new System.Windows.Forms.MenuStrip();
            this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開始ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コマToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.停止ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.グリッドの大きさToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.g1 = new System.Windows.Forms.ToolStripMenuItem();
            this.g2 = new System.Windows.Forms.ToolStripMenuItem();
            this.g10 = new System.Windows.Forms.ToolStripMenuItem();
            this.g20 = new System.Windows.Forms.ToolStripMenuItem();
            this.g40 = new System.Windows.Forms.ToolStripMenuItem();
            this.g100 = new System.Windows.Forms.ToolStripMenuItem();
            this.guser = new System.Windows.Forms.ToolStripMenuItem();
            this.オプションToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ランダムToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.死んでいるセルの色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生きているセルの色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画像をインポートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.yeart = new System.Windows.Forms.ToolStripStatusLabel();
            this.retsu = new System.Windows.Forms.ToolStripStatusLabel();
            this.gyou = new System.Windows.Forms.ToolStripStatusLabel();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.generate = new System.Windows.Forms.ToolStripStatusLabel();
            this.anytimecheck = new System.Windows.Forms.Timer(this.components);
            this.SaveLif = new System.Windows.Forms.SaveFileDialog();
            this.OpenLif = new System.Windows.Forms.OpenFileDialog();
            this.CellColor = new System.Windows.Forms.ColorDialog();
            this.ImageO = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gamen)).BeginInit();
            this.menu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gamen
            // 
            this.gamen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gamen.BackColor = System.Drawing.Color.White;
            this.gamen.Location = new System.Drawing.Point(0, 26);
            this.gamen.Name = "gamen";
            this.gamen.Size = new System.Drawing.Size(640, 431);
            this.gamen.TabIndex = 0;
            this.gamen.TabStop = false;
            this.gamen.Click += new System.EventHandler(this.gamen_Click);
            // 
            // time
            // 
            this.time.Interval = 1;
            this.time.Tick += new System.EventHandler(this.time_Tick);
            // 
            // menu
            // 
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルToolStripMenuItem,
            this.ランダムToolStripMenuItem,
            this.色ToolStripMenuItem,
            this.画像をインポートToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menu.Size = new System.Drawing.Size(640, 26);
            this.menu.TabIndex = 2;
            this.menu.Text = "ファイル";
            this.menu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menu_ItemClicked);
            // 
            // ファイルToolStripMenuItem
            // 
            this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開始ToolStripMenuItem,
            this.コマToolStripMenuItem,
            this.停止ToolStripMenuItem,
            this.クリアToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.開くToolStripMenuItem,
            this.設定ToolStripMenuItem,
            this.終了ToolStripMenuItem});
            this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.ファイルToolStripMenuItem.Text = "ファイル";
            // 
            // 開始ToolStripMenuItem
            // 
            this.開始ToolStripMenuItem.Name = "開始ToolStripMenuItem";
            this.開始ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.開始ToolStripMenuItem.Text = "開始";
            this.開始ToolStripMenuItem.Click += new System.EventHandler(this.開始ToolStripMenuItem_Click);
            // 
            // コマToolStripMenuItem
            // 
            this.コマToolStripMenuItem.Name = "コマToolStripMenuItem";
            this.コマToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.コマToolStripMenuItem.Text = "コマ";
            this.コマToolStripMenuItem.Click += new System.EventHandler(this.コマToolStripMenuItem_Click);
            // 
            // 停止ToolStripMenuItem
            // 
            this.停止ToolStripMenuItem.Name = "停止ToolStripMenuItem";
            this.停止ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.停止ToolStripMenuItem.Text = "停止";
            this.停止ToolStripMenuItem.Click += new System.EventHandler(this.停止ToolStripMenuItem_Click);
            // 
            // クリアToolStripMenuItem
            // 
            this.クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
            this.クリアToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.クリアToolStripMenuItem.Text = "クリア";
            this.クリアToolStripMenuItem.Click += new System.EventHandler(this.クリアToolStripMenuItem_Click);
            // 
            // 保存ToolStripMenuItem
            // 
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
            // 
            // 開くToolStripMenuItem
            // 
            this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
            this.開くToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.開くToolStripMenuItem.Text = "開く";
            this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.グリッドの大きさToolStripMenuItem,
            this.オプションToolStripMenuItem});
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.設定ToolStripMenuItem.Text = "設定";
            // 
            // グリッドの大きさToolStripMenuItem
            // 
            this.グリッドの大きさToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.g1,
            this.g2,
            this.g10,
            this.g20,
            this.g40,
            this.g100,
            this.guser});
            this.グリッドの大きさToolStripMenuItem.Name = "グリッドの大きさToolStripMenuItem";
            this.グリッドの大きさToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.グリッドの大きさToolStripMenuItem.Text = "グリッドの大きさ";
            // 
            // g1
            // 
            this.g1.CheckOnClick = true;
            this.g1.Name = "g1";
            this.g1.Size = new System.Drawing.Size(172, 22);
            this.g1.Text = "1（ランダム推薦)";
            this.g1.Click += new System.EventHandler(this.g1_Click);
            // 
            // g2
            // 
            this.g2.CheckOnClick = true;
            this.g2.Name = "g2";
            this.g2.Size = new System.Drawing.Size(172, 22);
            this.g2.Text = "2";
            this.g2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // g10
            // 
            this.g10.CheckOnClick = true;
            this.g10.Name = "g10";
            this.g10.Size = new System.Drawing.Size(172, 22);
            this.g10.Text = "10";
            this.g10.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // g20
            // 
            this.g20.Checked = true;
            this.g20.CheckOnClick = true;
            this.g20.CheckState = System.Windows.Forms.CheckState.Checked;
            this.g20.Name = "g20";
            this.g20.Size = new System.Drawing.Size(172, 22);
            this.g20.Text = "20";
            this.g20.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // g40
            // 
            this.g40.CheckOnClick = true;
            this.g40.Name = "g40";
            this.g40.Size = new System.Drawing.Size(172, 22);
            this.g40.Text = "40";
            this.g40.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // g100
            // 
            this.g100.CheckOnClick = true;
            this.g100.Name = "g100";
            this.g100.Size = new System.Drawing.Size(172, 22);
            this.g100.Text = "100";
            this.g100.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // guser
            // 
            this.guser.CheckOnClick = true;
            this.guser.Name = "guser";
            this.guser.Size = new System.Drawing.Size(172, 22);
            this.guser.Text = "任意";
            this.guser.Click += new System.EventHandler(this.任意ToolStripMenuItem_Click);
            // 
            // オプションToolStripMenuItem
            // 
            this.オプションToolStripMenuItem.Name = "オプションToolStripMenuItem";
            this.オプションToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.オプションToolStripMenuItem.Text = "オプション";
            this.オプションToolStripMenuItem.Click += new System.EventHandler(this.オプションToolStripMenuItem_Click);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // ランダムToolStripMenuItem
            // 
            this.ランダムToolStripMenuItem.Name = "ランダムToolStripMenuItem";
            this.ランダムToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            this.ランダムToolStripMenuItem.Text = "ランダム";
            this.ランダムToolStripMenuItem.Click += new System.EventHandler(this.ランダムToolStripMenuItem_Click);
            // 
            // 色ToolStripMenuItem
            // 
            this.色ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.死んでいるセルの色ToolStripMenuItem,
            this.生きているセルの色ToolStripMenuItem});
            this.色ToolStripMenuItem.Name = "色ToolStripMenuItem";
            this.色ToolStripMenuItem.Size = new System.Drawing.Size(32, 22);
            this.色ToolStripMenuItem.Text = "色";
            // 
            // 死んでいるセルの色ToolStripMenuItem
            // 
            this.死んでいるセルの色ToolStripMenuItem.Name = "死んでいるセルの色ToolStripMenuItem";
            this.死んでいるセルの色ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.死んでいるセルの色ToolStripMenuItem.Text = "死んでいるセルの色";
            this.死んでいるセルの色ToolStripMenuItem.Click += new System.EventHandler(this.死んでいるセルの色ToolStripMenuItem_Click);
            // 
            // 生きているセルの色ToolStripMenuItem
            // 
            this.生きているセルの色ToolStripMenuItem.Name = "生きているセルの色ToolStripMenuItem";
            this.生きているセルの色ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.生きているセルの色ToolStripMenuItem.Text = "生きているセルの色";
            this.生きているセルの色ToolStripMenuItem.Click += new System.EventHandler(this.生きているセルの色ToolStripMenuItem_Click);
            // 
            // 画像をインポートToolStripMenuItem
            // 
            this.画像をインポートToolStripMenuItem.Name = "画像をインポートToolStripMenuItem";
            this.画像をインポートToolStripMenuItem.Size = new System.Drawing.Size(116, 22);
            this.画像をインポートToolStripMenuItem.Text = "画像をインポート";
            this.画像をインポートToolStripMenuItem.Click += new System.EventHandler(this.画像をインポートToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yeart,
            this.retsu,
            this.gyou,
            this.Status,
            this.generate});
            this.statusStrip1.Location = new System.Drawing.Point(0, 457);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(640, 23);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // yeart
            // 
            this.yeart.Name = "yeart";
            this.yeart.Size = new System.Drawing.Size(39, 18);
            this.yeart.Text = "0年目";
            this.yeart.Click += new System.EventHandler(this.yeart_Click);
            // 
            // retsu
            // 
            this.retsu.Name = "retsu";
            this.retsu.Size = new System.Drawing.Size(39, 18);
            this.retsu.Text = "0列目";
            // 
            // gyou
            // 
            this.gyou.Name = "gyou";
            this.gyou.Size = new System.Drawing.Size(39, 18);
            this.gyou.Text = "0行目";
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(0, 18);
            // 
            // generate
            // 
            this.generate.Name = "generate";
            this.generate.Size = new System.Drawing.Size(51, 18);
            this.generate.Text = "0世代目";
            // 
            // anytimecheck
            // 
            this.anytimecheck.Enabled = true;
            this.anytimecheck.Interval = 1;
            this.anytimecheck.Tick += new System.EventHandler(this.anytimecheck_Tick);
            // 
            // SaveLif
            // 
            this.SaveLif.FileName = "Savedata";
            this.SaveLif.Filter = "LIFファイル|*.lif";
            this.SaveLif.InitialDirectory = "SVDATA";
            this.SaveLif.Title = "名前を付けて保存";
            // 
            // OpenLif
            // 
            this.OpenLif.Filter = "LIFファイル|*.lif";
            this.OpenLif.InitialDirectory = "SVDATA";
            // 
            // CellColor
            // 
            this.CellColor.Color = System.Drawing.Color.White;
            // 
            // ImageO
            // 
            this.ImageO.Filter = "PNGファイル|*.png|JPGファイル|*.jpg|BMPファイル|*.bmp";
            this.ImageO.InitialDirectory = "SVDATA";
            // 
            // Life
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gamen);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Life";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Life";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Life_Load);
            this.SizeChanged += new System.EventHandler(this.Life_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gamen)).EndInit();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
