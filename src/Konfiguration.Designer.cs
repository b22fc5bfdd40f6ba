namespace SichtschutzVersion2
{
    partial class Konfiguration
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Konfiguration));
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_start = new System.Windows.Forms.Button();
            this.btn_bild_waehlen = new System.Windows.Forms.Button();
            this.lbl_bild_pfad = new System.Windows.Forms.Label();
            this.bild = new System.Windows.Forms.OpenFileDialog();
            this.lbl_farbe = new System.Windows.Forms.Label();
            this.btn_farbe_waehlen = new System.Windows.Forms.Button();
            this.farbe = new System.Windows.Forms.ColorDialog();
            this.cb_bild_ausrichtung = new System.Windows.Forms.ComboBox();
            this.gB_bildausrichtung = new System.Windows.Forms.GroupBox();
            this.gb_sichtschutz_starten = new System.Windows.Forms.GroupBox();
            this.cb_sichschutz_starten = new System.Windows.Forms.ComboBox();
            this.gb_sichschutz_aufheben = new System.Windows.Forms.GroupBox();
            this.cb_sichschutz_aufheben = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pb_vorschau = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_sound_aus = new System.Windows.Forms.CheckBox();
            this.cb_auto_logoff = new System.Windows.Forms.CheckBox();
            this.erklärung_leiste = new System.Windows.Forms.StatusStrip();
            this.erklärung = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_übersetzung = new System.Windows.Forms.Label();
            this.Namenstimer = new System.Windows.Forms.Timer(this.components);
            this.gB_bildausrichtung.SuspendLayout();
            this.gb_sichtschutz_starten.SuspendLayout();
            this.gb_sichschutz_aufheben.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_vorschau)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.erklärung_leiste.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_close
            // 
            this.btn_close.BackColor = System.Drawing.Color.Black;
            this.btn_close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_close.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_close.ForeColor = System.Drawing.Color.White;
            this.btn_close.Location = new System.Drawing.Point(404, 20);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(84, 42);
            this.btn_close.TabIndex = 10;
            this.btn_close.Text = "Schließen";
            this.btn_close.UseVisualStyleBackColor = false;
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            this.btn_close.MouseLeave += new System.EventHandler(this.btn_close_MouseLeave);
            this.btn_close.MouseHover += new System.EventHandler(this.btn_close_MouseHover);
            // 
            // btn_start
            // 
            this.btn_start.BackColor = System.Drawing.Color.Black;
            this.btn_start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_start.Enabled = false;
            this.btn_start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_start.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_start.ForeColor = System.Drawing.Color.White;
            this.btn_start.Location = new System.Drawing.Point(12, 20);
            this.btn_start.Name = "btn_start";
            this.btn_start.Size = new System.Drawing.Size(84, 42);
            this.btn_start.TabIndex = 0;
            this.btn_start.Text = "Sichtschutz starten";
            this.btn_start.UseVisualStyleBackColor = false;
            this.btn_start.Click += new System.EventHandler(this.btn_start_Click);
            this.btn_start.MouseLeave += new System.EventHandler(this.btn_start_MouseLeave);
            this.btn_start.MouseHover += new System.EventHandler(this.btn_start_MouseHover);
            // 
            // btn_bild_waehlen
            // 
            this.btn_bild_waehlen.BackColor = System.Drawing.Color.Black;
            this.btn_bild_waehlen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_bild_waehlen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bild_waehlen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_bild_waehlen.ForeColor = System.Drawing.Color.White;
            this.btn_bild_waehlen.Location = new System.Drawing.Point(23, 93);
            this.btn_bild_waehlen.Name = "btn_bild_waehlen";
            this.btn_bild_waehlen.Size = new System.Drawing.Size(125, 31);
            this.btn_bild_waehlen.TabIndex = 20;
            this.btn_bild_waehlen.Text = "Bild wählen";
            this.btn_bild_waehlen.UseVisualStyleBackColor = false;
            this.btn_bild_waehlen.Click += new System.EventHandler(this.btn_bild_waehlen_Click);
            this.btn_bild_waehlen.MouseLeave += new System.EventHandler(this.btn_bild_waehlen_MouseLeave);
            this.btn_bild_waehlen.MouseHover += new System.EventHandler(this.btn_bild_waehlen_MouseHover);
            // 
            // lbl_bild_pfad
            // 
            this.lbl_bild_pfad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_bild_pfad.Location = new System.Drawing.Point(153, 93);
            this.lbl_bild_pfad.Name = "lbl_bild_pfad";
            this.lbl_bild_pfad.Size = new System.Drawing.Size(325, 31);
            this.lbl_bild_pfad.TabIndex = 30;
            this.lbl_bild_pfad.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_bild_pfad.MouseLeave += new System.EventHandler(this.lbl_bild_pfad_MouseLeave);
            this.lbl_bild_pfad.MouseHover += new System.EventHandler(this.lbl_bild_pfad_MouseHover);
            // 
            // bild
            // 
            this.bild.Filter = "Alle Dateien|*.*|JPG-Bilder|*.jpg|JPEG-Bilder|*.jpeg|GIF-Bilder|*.gif|PNG-Bilder|*.png|Windows Bitmaps|*.bmp";
            this.bild.Title = "Bild auswählen";
            // 
            // lbl_farbe
            // 
            this.lbl_farbe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_farbe.Location = new System.Drawing.Point(153, 133);
            this.lbl_farbe.Name = "lbl_farbe";
            this.lbl_farbe.Size = new System.Drawing.Size(325, 31);
            this.lbl_farbe.TabIndex = 50;
            this.lbl_farbe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_farbe.MouseLeave += new System.EventHandler(this.lbl_farbe_MouseLeave);
            this.lbl_farbe.MouseHover += new System.EventHandler(this.lbl_farbe_MouseHover);
            // 
            // btn_farbe_waehlen
            // 
            this.btn_farbe_waehlen.BackColor = System.Drawing.Color.Black;
            this.btn_farbe_waehlen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_farbe_waehlen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_farbe_waehlen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_farbe_waehlen.ForeColor = System.Drawing.Color.White;
            this.btn_farbe_waehlen.Location = new System.Drawing.Point(23, 133);
            this.btn_farbe_waehlen.Name = "btn_farbe_waehlen";
            this.btn_farbe_waehlen.Size = new System.Drawing.Size(125, 31);
            this.btn_farbe_waehlen.TabIndex = 40;
            this.btn_farbe_waehlen.Text = "Farbe wählen";
            this.btn_farbe_waehlen.UseVisualStyleBackColor = false;
            this.btn_farbe_waehlen.Click += new System.EventHandler(this.btn_farbe_waehlen_Click);
            this.btn_farbe_waehlen.MouseLeave += new System.EventHandler(this.btn_farbe_waehlen_MouseLeave);
            this.btn_farbe_waehlen.MouseHover += new System.EventHandler(this.btn_farbe_waehlen_MouseHover);
            // 
            // farbe
            // 
            this.farbe.AnyColor = true;
            // 
            // cb_bild_ausrichtung
            // 
            this.cb_bild_ausrichtung.BackColor = System.Drawing.SystemColors.Control;
            this.cb_bild_ausrichtung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_bild_ausrichtung.Enabled = false;
            this.cb_bild_ausrichtung.FormattingEnabled = true;
            this.cb_bild_ausrichtung.Items.AddRange(new object[] {
            "Bild strecken",
            "Bild kacheln",
            "Bild zentrieren"});
            this.cb_bild_ausrichtung.Location = new System.Drawing.Point(6, 16);
            this.cb_bild_ausrichtung.Name = "cb_bild_ausrichtung";
            this.cb_bild_ausrichtung.Size = new System.Drawing.Size(113, 21);
            this.cb_bild_ausrichtung.TabIndex = 70;
            this.cb_bild_ausrichtung.SelectedIndexChanged += new System.EventHandler(this.cb_bild_ausrichtung_SelectedIndexChanged);
            this.cb_bild_ausrichtung.MouseLeave += new System.EventHandler(this.cb_bild_ausrichtung_MouseLeave);
            this.cb_bild_ausrichtung.MouseHover += new System.EventHandler(this.cb_bild_ausrichtung_MouseHover);
            // 
            // gB_bildausrichtung
            // 
            this.gB_bildausrichtung.BackColor = System.Drawing.Color.Transparent;
            this.gB_bildausrichtung.Controls.Add(this.cb_bild_ausrichtung);
            this.gB_bildausrichtung.ForeColor = System.Drawing.Color.White;
            this.gB_bildausrichtung.Location = new System.Drawing.Point(23, 176);
            this.gB_bildausrichtung.Name = "gB_bildausrichtung";
            this.gB_bildausrichtung.Size = new System.Drawing.Size(125, 46);
            this.gB_bildausrichtung.TabIndex = 60;
            this.gB_bildausrichtung.TabStop = false;
            this.gB_bildausrichtung.Text = "Bildausrichtung";
            // 
            // gb_sichtschutz_starten
            // 
            this.gb_sichtschutz_starten.BackColor = System.Drawing.Color.Transparent;
            this.gb_sichtschutz_starten.Controls.Add(this.cb_sichschutz_starten);
            this.gb_sichtschutz_starten.ForeColor = System.Drawing.Color.White;
            this.gb_sichtschutz_starten.Location = new System.Drawing.Point(353, 176);
            this.gb_sichtschutz_starten.Name = "gb_sichtschutz_starten";
            this.gb_sichtschutz_starten.Size = new System.Drawing.Size(125, 46);
            this.gb_sichtschutz_starten.TabIndex = 120;
            this.gb_sichtschutz_starten.TabStop = false;
            this.gb_sichtschutz_starten.Text = "Sichtschutz auslösen";
            // 
            // cb_sichschutz_starten
            // 
            this.cb_sichschutz_starten.BackColor = System.Drawing.SystemColors.Control;
            this.cb_sichschutz_starten.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sichschutz_starten.FormattingEnabled = true;
            this.cb_sichschutz_starten.Items.AddRange(new object[] {
            "F12",
            "F11",
            "F10",
            "F9",
            "F8",
            "F7",
            "F6",
            "F5",
            "F4",
            "F3",
            "F2",
            "F1",
            "LEERTASTE",
            "ENTER",
            "PAUSE",
            "PLUS",
            "MINUS",
            "MAL",
            "GETEILT",
            "RÜCKTASTE"});
            this.cb_sichschutz_starten.Location = new System.Drawing.Point(6, 16);
            this.cb_sichschutz_starten.Name = "cb_sichschutz_starten";
            this.cb_sichschutz_starten.Size = new System.Drawing.Size(113, 21);
            this.cb_sichschutz_starten.TabIndex = 130;
            this.cb_sichschutz_starten.SelectedIndexChanged += new System.EventHandler(this.cb_sichschutz_starten_SelectedIndexChanged);
            this.cb_sichschutz_starten.MouseLeave += new System.EventHandler(this.cb_sichschutz_starten_MouseLeave);
            this.cb_sichschutz_starten.MouseHover += new System.EventHandler(this.cb_sichschutz_starten_MouseHover);
            // 
            // gb_sichschutz_aufheben
            // 
            this.gb_sichschutz_aufheben.BackColor = System.Drawing.Color.Transparent;
            this.gb_sichschutz_aufheben.Controls.Add(this.cb_sichschutz_aufheben);
            this.gb_sichschutz_aufheben.ForeColor = System.Drawing.Color.White;
            this.gb_sichschutz_aufheben.Location = new System.Drawing.Point(353, 234);
            this.gb_sichschutz_aufheben.Name = "gb_sichschutz_aufheben";
            this.gb_sichschutz_aufheben.Size = new System.Drawing.Size(125, 46);
            this.gb_sichschutz_aufheben.TabIndex = 140;
            this.gb_sichschutz_aufheben.TabStop = false;
            this.gb_sichschutz_aufheben.Text = "Sichtschutz aufheben";
            // 
            // cb_sichschutz_aufheben
            // 
            this.cb_sichschutz_aufheben.BackColor = System.Drawing.SystemColors.Control;
            this.cb_sichschutz_aufheben.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_sichschutz_aufheben.FormattingEnabled = true;
            this.cb_sichschutz_aufheben.Items.AddRange(new object[] {
            "F12",
            "F11",
            "F10",
            "F9",
            "F8",
            "F7",
            "F6",
            "F5",
            "F4",
            "F3",
            "F2",
            "F1",
            "LEERTASTE",
            "ENTER",
            "PAUSE",
            "PLUS",
            "MINUS",
            "MAL",
            "GETEILT",
            "RÜCKTASTE"});
            this.cb_sichschutz_aufheben.Location = new System.Drawing.Point(6, 16);
            this.cb_sichschutz_aufheben.Name = "cb_sichschutz_aufheben";
            this.cb_sichschutz_aufheben.Size = new System.Drawing.Size(113, 21);
            this.cb_sichschutz_aufheben.TabIndex = 150;
            this.cb_sichschutz_aufheben.SelectedIndexChanged += new System.EventHandler(this.cb_sichschutz_aufheben_SelectedIndexChanged);
            this.cb_sichschutz_aufheben.MouseLeave += new System.EventHandler(this.cb_sichschutz_aufheben_MouseLeave);
            this.cb_sichschutz_aufheben.MouseHover += new System.EventHandler(this.cb_sichschutz_aufheben_MouseHover);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.pb_vorschau);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(174, 172);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(152, 108);
            this.groupBox1.TabIndex = 110;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Vorschau";
            // 
            // pb_vorschau
            // 
            this.pb_vorschau.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pb_vorschau.Location = new System.Drawing.Point(6, 15);
            this.pb_vorschau.Name = "pb_vorschau";
            this.pb_vorschau.Size = new System.Drawing.Size(140, 88);
            this.pb_vorschau.TabIndex = 0;
            this.pb_vorschau.TabStop = false;
            this.pb_vorschau.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pb_vorschau_MouseDoubleClick);
            this.pb_vorschau.MouseLeave += new System.EventHandler(this.pb_vorschau_MouseLeave);
            this.pb_vorschau.MouseHover += new System.EventHandler(this.pb_vorschau_MouseHover);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.cb_sound_aus);
            this.groupBox2.Controls.Add(this.cb_auto_logoff);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(23, 228);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(125, 52);
            this.groupBox2.TabIndex = 80;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sicherheit";
            // 
            // cb_sound_aus
            // 
            this.cb_sound_aus.Checked = true;
            this.cb_sound_aus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_sound_aus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_sound_aus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cb_sound_aus.Location = new System.Drawing.Point(9, 32);
            this.cb_sound_aus.Name = "cb_sound_aus";
            this.cb_sound_aus.Size = new System.Drawing.Size(110, 18);
            this.cb_sound_aus.TabIndex = 100;
            this.cb_sound_aus.Text = "Sound aus";
            this.cb_sound_aus.UseVisualStyleBackColor = true;
            this.cb_sound_aus.MouseLeave += new System.EventHandler(this.cb_sound_aus_MouseLeave);
            this.cb_sound_aus.MouseHover += new System.EventHandler(this.cb_sound_aus_MouseHover);
            // 
            // cb_auto_logoff
            // 
            this.cb_auto_logoff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_auto_logoff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cb_auto_logoff.Location = new System.Drawing.Point(9, 13);
            this.cb_auto_logoff.Name = "cb_auto_logoff";
            this.cb_auto_logoff.Size = new System.Drawing.Size(94, 18);
            this.cb_auto_logoff.TabIndex = 90;
            this.cb_auto_logoff.Text = "Autologoff";
            this.cb_auto_logoff.UseVisualStyleBackColor = true;
            this.cb_auto_logoff.CheckedChanged += new System.EventHandler(this.cb_auto_logoff_CheckedChanged);
            this.cb_auto_logoff.MouseLeave += new System.EventHandler(this.cb_auto_logoff_MouseLeave);
            this.cb_auto_logoff.MouseHover += new System.EventHandler(this.cb_auto_logoff_MouseHover);
            // 
            // erklärung_leiste
            // 
            this.erklärung_leiste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.erklärung});
            this.erklärung_leiste.Location = new System.Drawing.Point(0, 300);
            this.erklärung_leiste.Name = "erklärung_leiste";
            this.erklärung_leiste.Size = new System.Drawing.Size(500, 22);
            this.erklärung_leiste.SizingGrip = false;
            this.erklärung_leiste.TabIndex = 13;
            this.erklärung_leiste.Text = "erklärung_leiste";
            this.erklärung_leiste.DoubleClick += new System.EventHandler(this.erklärung_leiste_DoubleClick);
            this.erklärung_leiste.MouseLeave += new System.EventHandler(this.erklärung_leiste_MouseLeave);
            this.erklärung_leiste.MouseHover += new System.EventHandler(this.erklärung_leiste_MouseHover);
            // 
            // erklärung
            // 
            this.erklärung.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.erklärung.DoubleClickEnabled = true;
            this.erklärung.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.erklärung.Name = "erklärung";
            this.erklärung.Size = new System.Drawing.Size(0, 17);
            // 
            // lbl_übersetzung
            // 
            this.lbl_übersetzung.BackColor = System.Drawing.Color.Transparent;
            this.lbl_übersetzung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_übersetzung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_übersetzung.ForeColor = System.Drawing.SystemColors.Window;
            this.lbl_übersetzung.Location = new System.Drawing.Point(9, 59);
            this.lbl_übersetzung.Name = "lbl_übersetzung";
            this.lbl_übersetzung.Size = new System.Drawing.Size(479, 17);
            this.lbl_übersetzung.TabIndex = 141;
            this.lbl_übersetzung.Text = "*.lng by ";
            this.lbl_übersetzung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_übersetzung.Visible = false;
            // 
            // Namenstimer
            // 
            this.Namenstimer.Interval = 525;
            this.Namenstimer.Tick += new System.EventHandler(this.Name_Tick);
            // 
            // Konfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(500, 322);
            this.ControlBox = false;
            this.Controls.Add(this.erklärung_leiste);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb_sichschutz_aufheben);
            this.Controls.Add(this.gb_sichtschutz_starten);
            this.Controls.Add(this.gB_bildausrichtung);
            this.Controls.Add(this.btn_farbe_waehlen);
            this.Controls.Add(this.lbl_farbe);
            this.Controls.Add(this.lbl_bild_pfad);
            this.Controls.Add(this.btn_bild_waehlen);
            this.Controls.Add(this.btn_start);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.lbl_übersetzung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Konfiguration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sichtschutz Konfiguration ";
            this.Load += new System.EventHandler(this.Konfiguration_Load);
            this.gB_bildausrichtung.ResumeLayout(false);
            this.gb_sichtschutz_starten.ResumeLayout(false);
            this.gb_sichschutz_aufheben.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_vorschau)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.erklärung_leiste.ResumeLayout(false);
            this.erklärung_leiste.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.Button btn_start;
        private System.Windows.Forms.Button btn_bild_waehlen;
        private System.Windows.Forms.Label lbl_bild_pfad;
        private System.Windows.Forms.OpenFileDialog bild;
        private System.Windows.Forms.Label lbl_farbe;
        private System.Windows.Forms.Button btn_farbe_waehlen;
        private System.Windows.Forms.ColorDialog farbe;
        private System.Windows.Forms.ComboBox cb_bild_ausrichtung;
        private System.Windows.Forms.GroupBox gB_bildausrichtung;
        private System.Windows.Forms.GroupBox gb_sichtschutz_starten;
        private System.Windows.Forms.ComboBox cb_sichschutz_starten;
        private System.Windows.Forms.GroupBox gb_sichschutz_aufheben;
        private System.Windows.Forms.ComboBox cb_sichschutz_aufheben;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pb_vorschau;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cb_auto_logoff;
        private System.Windows.Forms.CheckBox cb_sound_aus;
        private System.Windows.Forms.StatusStrip erklärung_leiste;
        private System.Windows.Forms.ToolStripStatusLabel erklärung;
        private System.Windows.Forms.Label lbl_übersetzung;
        private System.Windows.Forms.Timer Namenstimer;
    }
}
