namespace dtguard
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class MainMenu : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private object MyPersonalFolder;

        public MainMenu()
        {
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(MainMenu_FormClosed);
            Load += new System.EventHandler(MainMenu_Load);

            MyPersonalFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenu));
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.Button3 = new System.Windows.Forms.Button();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.CheckBox3 = new System.Windows.Forms.CheckBox();
            this.CheckBox2 = new System.Windows.Forms.CheckBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.NumericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.CheckBox1 = new System.Windows.Forms.CheckBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menMENU = new System.Windows.Forms.ToolStripMenuItem();
            this.menKIDOU = new System.Windows.Forms.ToolStripMenuItem();
            this.menTOJIRU = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menSHURYOU = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menINFO = new System.Windows.Forms.ToolStripMenuItem();
            this.menSOUSA = new System.Windows.Forms.ToolStripMenuItem();
            this.menMAIL = new System.Windows.Forms.ToolStripMenuItem();
            this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmenKIDOU = new System.Windows.Forms.ToolStripMenuItem();
            this.cmenSETTEI = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmenEND = new System.Windows.Forms.ToolStripMenuItem();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.ComboBox2 = new System.Windows.Forms.ComboBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.LastJikoku = new System.Windows.Forms.ToolStripStatusLabel();
            this.Label5 = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox3.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown1).BeginInit();
            this.MenuStrip1.SuspendLayout();
            this.ContextMenuStrip1.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.TextBox2);
            this.GroupBox1.Controls.Add(this.TextBox1);
            this.GroupBox1.Location = new System.Drawing.Point(12, 28);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(284, 48);
            this.GroupBox1.TabIndex = 0;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "パスワード";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(159, 21);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(41, 12);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "確認→";
            // 
            // TextBox2
            // 
            this.TextBox2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TextBox2.Location = new System.Drawing.Point(203, 18);
            this.TextBox2.MaxLength = 5;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.PasswordChar = '●';
            this.TextBox2.Size = new System.Drawing.Size(67, 19);
            this.TextBox2.TabIndex = 1;
            this.TextBox2.TabStop = false;
            // 
            // TextBox1
            // 
            this.TextBox1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TextBox1.Location = new System.Drawing.Point(8, 18);
            this.TextBox1.MaxLength = 5;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.PasswordChar = '●';
            this.TextBox1.Size = new System.Drawing.Size(67, 19);
            this.TextBox1.TabIndex = 0;
            this.TextBox1.TabStop = false;
            // 
            // GroupBox2
            // 
            this.GroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox2.Controls.Add(this.Button3);
            this.GroupBox2.Controls.Add(this.Label5);
            this.GroupBox2.Controls.Add(this.TextBox3);
            this.GroupBox2.Location = new System.Drawing.Point(12, 82);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(284, 79);
            this.GroupBox2.TabIndex = 1;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "メッセージ";
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(195, 43);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(75, 23);
            this.Button3.TabIndex = 4;
            this.Button3.TabStop = false;
            this.Button3.Text = "クリアー";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // TextBox3
            // 
            this.TextBox3.ImeMode = System.Windows.Forms.ImeMode.Hiragana;
            this.TextBox3.Location = new System.Drawing.Point(8, 18);
            this.TextBox3.MaxLength = 26;
            this.TextBox3.Multiline = true;
            this.TextBox3.Name = "TextBox3";
            this.TextBox3.Size = new System.Drawing.Size(262, 19);
            this.TextBox3.TabIndex = 0;
            this.TextBox3.TabStop = false;
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox3.Controls.Add(this.CheckBox3);
            this.GroupBox3.Controls.Add(this.CheckBox2);
            this.GroupBox3.Controls.Add(this.Label2);
            this.GroupBox3.Controls.Add(this.ComboBox1);
            this.GroupBox3.Location = new System.Drawing.Point(12, 167);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(284, 68);
            this.GroupBox3.TabIndex = 1;
            this.GroupBox3.TabStop = false;
            this.GroupBox3.Text = "解除タイマー";
            // 
            // CheckBox3
            // 
            this.CheckBox3.AutoSize = true;
            this.CheckBox3.Enabled = false;
            this.CheckBox3.Location = new System.Drawing.Point(8, 39);
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.Size = new System.Drawing.Size(120, 16);
            this.CheckBox3.TabIndex = 10;
            this.CheckBox3.TabStop = false;
            this.CheckBox3.Text = "残り時間を表示する";
            this.CheckBox3.UseVisualStyleBackColor = true;
            // 
            // CheckBox2
            // 
            this.CheckBox2.AutoSize = true;
            this.CheckBox2.Location = new System.Drawing.Point(8, 17);
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Size = new System.Drawing.Size(48, 16);
            this.CheckBox2.TabIndex = 9;
            this.CheckBox2.TabStop = false;
            this.CheckBox2.Text = "設定";
            this.CheckBox2.UseVisualStyleBackColor = true;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(166, 18);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(104, 12);
            this.Label2.TabIndex = 6;
            this.Label2.Text = "でガードを解除する。";
            // 
            // ComboBox1
            // 
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.Enabled = false;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Items.AddRange(new object[] {
            "5分",
            "15分",
            "30分",
            "1時間",
            "2時間",
            "3時間"});
            this.ComboBox1.Location = new System.Drawing.Point(94, 15);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(67, 20);
            this.ComboBox1.TabIndex = 5;
            this.ComboBox1.TabStop = false;
            // 
            // GroupBox4
            // 
            this.GroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox4.Controls.Add(this.Label1);
            this.GroupBox4.Controls.Add(this.NumericUpDown1);
            this.GroupBox4.Controls.Add(this.CheckBox1);
            this.GroupBox4.Location = new System.Drawing.Point(12, 241);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(284, 48);
            this.GroupBox4.TabIndex = 1;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "透明度";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(259, 19);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(11, 12);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "%";
            // 
            // NumericUpDown1
            // 
            this.NumericUpDown1.Location = new System.Drawing.Point(211, 17);
            this.NumericUpDown1.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.NumericUpDown1.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.NumericUpDown1.Name = "NumericUpDown1";
            this.NumericUpDown1.Size = new System.Drawing.Size(42, 19);
            this.NumericUpDown1.TabIndex = 7;
            this.NumericUpDown1.TabStop = false;
            this.NumericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NumericUpDown1.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // CheckBox1
            // 
            this.CheckBox1.AutoSize = true;
            this.CheckBox1.Location = new System.Drawing.Point(8, 18);
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Size = new System.Drawing.Size(48, 16);
            this.CheckBox1.TabIndex = 6;
            this.CheckBox1.TabStop = false;
            this.CheckBox1.Text = "確認";
            this.CheckBox1.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(106, 364);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(190, 23);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "この条件で起動(K)";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(12, 364);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 3;
            this.Button2.TabStop = false;
            this.Button2.Text = "閉じる(&C)";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.BackColor = System.Drawing.Color.Transparent;
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menMENU});
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(312, 26);
            this.MenuStrip1.TabIndex = 4;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // menMENU
            // 
            this.menMENU.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menKIDOU,
            this.menTOJIRU,
            this.ToolStripSeparator1,
            this.menSHURYOU,
            this.ToolStripSeparator2,
            this.menINFO});
            this.menMENU.Name = "menMENU";
            this.menMENU.Size = new System.Drawing.Size(88, 22);
            this.menMENU.Text = "メニュー(&M)";
            // 
            // menKIDOU
            // 
            this.menKIDOU.Name = "menKIDOU";
            this.menKIDOU.Size = new System.Drawing.Size(216, 22);
            this.menKIDOU.Text = "起動(&K)";
            // 
            // menTOJIRU
            // 
            this.menTOJIRU.Name = "menTOJIRU";
            this.menTOJIRU.Size = new System.Drawing.Size(216, 22);
            this.menTOJIRU.Text = "閉じる(&C)";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(213, 6);
            // 
            // menSHURYOU
            // 
            this.menSHURYOU.Name = "menSHURYOU";
            this.menSHURYOU.Size = new System.Drawing.Size(216, 22);
            this.menSHURYOU.Text = "DeskTopGuardの終了(&Q)";
            // 
            // ToolStripSeparator2
            // 
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new System.Drawing.Size(213, 6);
            // 
            // menINFO
            // 
            this.menINFO.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menSOUSA,
            this.menMAIL});
            this.menINFO.Image = (System.Drawing.Image)resources.GetObject("menINFO.Image");
            this.menINFO.Name = "menINFO";
            this.menINFO.Size = new System.Drawing.Size(216, 22);
            this.menINFO.Text = "インフォメーション(&I)";
            // 
            // menSOUSA
            // 
            this.menSOUSA.Name = "menSOUSA";
            this.menSOUSA.Size = new System.Drawing.Size(166, 22);
            this.menSOUSA.Text = "操作方法(&H)";
            // 
            // menMAIL
            // 
            this.menMAIL.Name = "menMAIL";
            this.menMAIL.Size = new System.Drawing.Size(166, 22);
            this.menMAIL.Text = "お問い合わせ(A)";
            // 
            // NotifyIcon1
            // 
            this.NotifyIcon1.ContextMenuStrip = this.ContextMenuStrip1;
            this.NotifyIcon1.Icon = ((System.Drawing.Icon)resources.GetObject("NotifyIcon1.Icon"));
            this.NotifyIcon1.Text = "DeskTopGuard";
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmenKIDOU,
            this.cmenSETTEI,
            this.ToolStripSeparator3,
            this.cmenEND});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(208, 76);
            // 
            // cmenKIDOU
            // 
            this.cmenKIDOU.Name = "cmenKIDOU";
            this.cmenKIDOU.Size = new System.Drawing.Size(207, 22);
            this.cmenKIDOU.Text = "ガード起動(&G)";
            // 
            // cmenSETTEI
            // 
            this.cmenSETTEI.Name = "cmenSETTEI";
            this.cmenSETTEI.Size = new System.Drawing.Size(207, 22);
            this.cmenSETTEI.Text = "設定(&S)";
            // 
            // ToolStripSeparator3
            // 
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new System.Drawing.Size(204, 6);
            // 
            // cmenEND
            // 
            this.cmenEND.Name = "cmenEND";
            this.cmenEND.Size = new System.Drawing.Size(207, 22);
            this.cmenEND.Text = "DeskTopGuarの終了(&E)";
            // 
            // GroupBox5
            // 
            this.GroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox5.Controls.Add(this.ComboBox2);
            this.GroupBox5.Controls.Add(this.Label4);
            this.GroupBox5.Location = new System.Drawing.Point(12, 295);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(284, 53);
            this.GroupBox5.TabIndex = 5;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "背景";
            // 
            // ComboBox2
            // 
            this.ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox2.FormattingEnabled = true;
            this.ComboBox2.Items.AddRange(new object[] {
            "なし(黒)",
            "参照…"});
            this.ComboBox2.Location = new System.Drawing.Point(203, 18);
            this.ComboBox2.Name = "ComboBox2";
            this.ComboBox2.Size = new System.Drawing.Size(67, 20);
            this.ComboBox2.TabIndex = 6;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(6, 18);
            this.Label4.MaximumSize = new System.Drawing.Size(195, 24);
            this.Label4.MinimumSize = new System.Drawing.Size(195, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(195, 12);
            this.Label4.TabIndex = 5;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "OpenFileDialog1";
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.BackColor = System.Drawing.Color.Transparent;
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusLabel1,
            this.LastJikoku});
            this.StatusStrip1.Location = new System.Drawing.Point(0, 396);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.StatusStrip1.Size = new System.Drawing.Size(312, 23);
            this.StatusStrip1.SizingGrip = false;
            this.StatusStrip1.TabIndex = 6;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Size = new System.Drawing.Size(140, 18);
            this.ToolStripStatusLabel1.Text = "最後に解除された時刻：";
            // 
            // LastJikoku
            // 
            this.LastJikoku.Name = "LastJikoku";
            this.LastJikoku.Size = new System.Drawing.Size(0, 18);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(14, 48);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(61, 12);
            this.Label5.TabIndex = 7;
            this.Label5.Text = "残り26文字";
            // 
            // MainMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)resources.GetObject("$this.BackgroundImage"));
            this.ClientSize = new System.Drawing.Size(312, 419);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.GroupBox5);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.GroupBox3);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.MenuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)resources.GetObject("$this.Icon"));
            this.MainMenuStrip = this.MenuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainMenu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DeskTopGuard";
            this.TopMost = true;
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.NumericUpDown1).EndInit();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ContextMenuStrip1.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        internal virtual System.Windows.Forms.GroupBox GroupBox1 { get; set; }
        internal virtual System.Windows.Forms.GroupBox GroupBox2 { get; set; }
        internal virtual System.Windows.Forms.GroupBox GroupBox3 { get; set; }
        internal virtual System.Windows.Forms.GroupBox GroupBox4 { get; set; }
        private System.Windows.Forms.Button _Button1;
        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(Button1_Click);
                if (_Button1 != null)
                {
                    _Button1.Click -= val;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += val;
                }
            }
        }

        private System.Windows.Forms.Button _Button2;
        internal virtual System.Windows.Forms.Button Button2
        {
            get
            {
                return _Button2;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(Button2_Click);
                if (_Button2 != null)
                {
                    _Button2.Click -= val;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += val;
                }
            }
        }

        internal virtual System.Windows.Forms.MenuStrip MenuStrip1 { get; set; }
        internal virtual System.Windows.Forms.ToolStripMenuItem menMENU { get; set; }
        private System.Windows.Forms.ToolStripMenuItem _menKIDOU;
        internal virtual System.Windows.Forms.ToolStripMenuItem menKIDOU
        {
            get
            {
                return _menKIDOU;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(Button1_Click);
                if (_menKIDOU != null)
                {
                    _menKIDOU.Click -= val;
                }

                _menKIDOU = value;
                if (_menKIDOU != null)
                {
                    _menKIDOU.Click += val;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _menTOJIRU;
        internal virtual System.Windows.Forms.ToolStripMenuItem menTOJIRU
        {
            get
            {
                return _menTOJIRU;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(Button2_Click);
                if (_menTOJIRU != null)
                {
                    _menTOJIRU.Click -= val;
                }

                _menTOJIRU = value;
                if (_menTOJIRU != null)
                {
                    _menTOJIRU.Click += val;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator1 { get; set; }
        private System.Windows.Forms.ToolStripMenuItem _menSHURYOU;
        internal virtual System.Windows.Forms.ToolStripMenuItem menSHURYOU
        {
            get
            {
                return _menSHURYOU;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(menSHURYOU_Click);
                if (_menSHURYOU != null)
                {
                    _menSHURYOU.Click -= val;
                }

                _menSHURYOU = value;
                if (_menSHURYOU != null)
                {
                    _menSHURYOU.Click += val;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator2 { get; set; }
        internal virtual System.Windows.Forms.ToolStripMenuItem menINFO { get; set; }
        private System.Windows.Forms.ToolStripMenuItem _menSOUSA;
        internal virtual System.Windows.Forms.ToolStripMenuItem menSOUSA
        {
            get
            {
                return _menSOUSA;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(menSOUSA_Click);
                if (_menSOUSA != null)
                {
                    _menSOUSA.Click -= val;
                }

                _menSOUSA = value;
                if (_menSOUSA != null)
                {
                    _menSOUSA.Click += val;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _menMAIL;
        internal virtual System.Windows.Forms.ToolStripMenuItem menMAIL
        {
            get
            {
                return _menMAIL;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(menMAIL_Click);
                if (_menMAIL != null)
                {
                    _menMAIL.Click -= val;
                }

                _menMAIL = value;
                if (_menMAIL != null)
                {
                    _menMAIL.Click += val;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox ComboBox1 { get; set; }
        private System.Windows.Forms.CheckBox _CheckBox1;
        internal virtual System.Windows.Forms.CheckBox CheckBox1
        {
            get
            {
                return _CheckBox1;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(CheckBox1_CheckedChanged);
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged -= val;
                }

                _CheckBox1 = value;
                if (_CheckBox1 != null)
                {
                    _CheckBox1.CheckedChanged += val;
                }
            }
        }

        private System.Windows.Forms.NumericUpDown _NumericUpDown1;
        internal virtual System.Windows.Forms.NumericUpDown NumericUpDown1
        {
            get
            {
                return _NumericUpDown1;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(NumericUpDown1_ValueChanged);
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.ValueChanged -= val;
                }

                _NumericUpDown1 = value;
                if (_NumericUpDown1 != null)
                {
                    _NumericUpDown1.ValueChanged += val;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label2 { get; set; }
        internal virtual System.Windows.Forms.Label Label1 { get; set; }
        internal virtual System.Windows.Forms.Label Label3 { get; set; }
        internal virtual System.Windows.Forms.TextBox TextBox2 { get; set; }
        private System.Windows.Forms.TextBox _TextBox1;
        internal virtual System.Windows.Forms.TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(TextBox1_TextChanged);
                if (_TextBox1 != null)
                {
                    _TextBox1.TextChanged -= val;
                }

                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.TextChanged += val;
                }
            }
        }

        private System.Windows.Forms.Button _Button3;
        internal virtual System.Windows.Forms.Button Button3
        {
            get
            {
                return _Button3;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(Button3_Click);
                if (_Button3 != null)
                {
                    _Button3.Click -= val;
                }

                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += val;
                }
            }
        }

        private System.Windows.Forms.TextBox _TextBox3;
        internal virtual System.Windows.Forms.TextBox TextBox3
        {
            get
            {
                return _TextBox3;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(TextBox3_TextChanged);
                if (_TextBox3 != null)
                {
                    _TextBox3.TextChanged -= val;
                }

                _TextBox3 = value;
                if (_TextBox3 != null)
                {
                    _TextBox3.TextChanged += val;
                }
            }
        }

        private System.Windows.Forms.CheckBox _CheckBox2;
        internal virtual System.Windows.Forms.CheckBox CheckBox2
        {
            get
            {
                return _CheckBox2;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(CheckBox2_CheckedChanged);
                if (_CheckBox2 != null)
                {
                    _CheckBox2.CheckedChanged -= val;
                }

                _CheckBox2 = value;
                if (_CheckBox2 != null)
                {
                    _CheckBox2.CheckedChanged += val;
                }
            }
        }

        private System.Windows.Forms.NotifyIcon _NotifyIcon1;
        internal virtual System.Windows.Forms.NotifyIcon NotifyIcon1
        {
            get
            {
                return _NotifyIcon1;
            }

            set
            {
                System.Windows.Forms.MouseEventHandler val = new System.Windows.Forms.MouseEventHandler(NotifyIcon1_MouseDoubleClick);
                if (_NotifyIcon1 != null)
                {
                    _NotifyIcon1.MouseDoubleClick -= val;
                }

                _NotifyIcon1 = value;
                if (_NotifyIcon1 != null)
                {
                    _NotifyIcon1.MouseDoubleClick += val;
                }
            }
        }

        private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip1;
        internal virtual System.Windows.Forms.ContextMenuStrip ContextMenuStrip1
        {
            get
            {
                return _ContextMenuStrip1;
            }

            set
            {
                _ContextMenuStrip1 = value;
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _cmenKIDOU;
        internal virtual System.Windows.Forms.ToolStripMenuItem cmenKIDOU
        {
            get
            {
                return _cmenKIDOU;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(cmenKIDOU_Click);
                if (_cmenKIDOU != null)
                {
                    _cmenKIDOU.Click -= val;
                }

                _cmenKIDOU = value;
                if (_cmenKIDOU != null)
                {
                    _cmenKIDOU.Click += val;
                }
            }
        }

        private System.Windows.Forms.ToolStripMenuItem _cmenSETTEI;
        internal virtual System.Windows.Forms.ToolStripMenuItem cmenSETTEI
        {
            get
            {
                return _cmenSETTEI;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(cmenSETTEI_Click);
                if (_cmenSETTEI != null)
                {
                    _cmenSETTEI.Click -= val;
                }

                _cmenSETTEI = value;
                if (_cmenSETTEI != null)
                {
                    _cmenSETTEI.Click += val;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripSeparator ToolStripSeparator3 { get; set; }
        private System.Windows.Forms.ToolStripMenuItem _cmenEND;
        internal virtual System.Windows.Forms.ToolStripMenuItem cmenEND
        {
            get
            {
                return _cmenEND;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(menSHURYOU_Click);
                if (_cmenEND != null)
                {
                    _cmenEND.Click -= val;
                }

                _cmenEND = value;
                if (_cmenEND != null)
                {
                    _cmenEND.Click += val;
                }
            }
        }

        private System.Windows.Forms.GroupBox _GroupBox5;
        internal virtual System.Windows.Forms.GroupBox GroupBox5
        {
            get
            {
                return _GroupBox5;
            }

            set
            {
                _GroupBox5 = value;
            }
        }

        private System.Windows.Forms.CheckBox _CheckBox3;
        internal virtual System.Windows.Forms.CheckBox CheckBox3
        {
            get
            {
                return _CheckBox3;
            }

            set
            {
                _CheckBox3 = value;
            }
        }

        private System.Windows.Forms.Label _Label4;
        internal virtual System.Windows.Forms.Label Label4
        {
            get
            {
                return _Label4;
            }

            set
            {
                _Label4 = value;
            }
        }

        private System.Windows.Forms.OpenFileDialog _OpenFileDialog1;
        internal virtual System.Windows.Forms.OpenFileDialog OpenFileDialog1
        {
            get
            {
                return _OpenFileDialog1;
            }

            set
            {
                _OpenFileDialog1 = value;
            }
        }

        private System.Windows.Forms.ComboBox _ComboBox2;
        internal virtual System.Windows.Forms.ComboBox ComboBox2
        {
            get
            {
                return _ComboBox2;
            }

            set
            {
                System.EventHandler val = new System.EventHandler(ComboBox2_SelectedIndexChanged);
                if (_ComboBox2 != null)
                {
                    _ComboBox2.SelectedIndexChanged -= val;
                }

                _ComboBox2 = value;
                if (_ComboBox2 != null)
                {
                    _ComboBox2.SelectedIndexChanged += val;
                }
            }
        }

        private System.Windows.Forms.StatusStrip _StatusStrip1;
        internal virtual System.Windows.Forms.StatusStrip StatusStrip1
        {
            get
            {
                return _StatusStrip1;
            }

            set
            {
                _StatusStrip1 = value;
            }
        }

        private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel1;
        internal virtual System.Windows.Forms.ToolStripStatusLabel ToolStripStatusLabel1
        {
            get
            {
                return _ToolStripStatusLabel1;
            }

            set
            {
                _ToolStripStatusLabel1 = value;
            }
        }

        private System.Windows.Forms.ToolStripStatusLabel _LastJikoku;
        internal virtual System.Windows.Forms.ToolStripStatusLabel LastJikoku
        {
            get
            {
                return _LastJikoku;
            }

            set
            {
                _LastJikoku = value;
            }
        }

        internal virtual System.Windows.Forms.Label Label5 { get; set; }
    }
}
