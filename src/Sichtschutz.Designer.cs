// ReSharper disable all

namespace SichtschutzVersion2 {
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	public partial class Sichtschutz : Form {
		private IContainer components;
		private System.Windows.Forms.PictureBox pb_sichschutz;
		private System.Windows.Forms.Timer pause;
		private System.Windows.Forms.Timer sekunde;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sichtschutz));
			this.pb_sichschutz = new System.Windows.Forms.PictureBox();
			this.pause = new System.Windows.Forms.Timer(this.components);
			this.sekunde = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pb_sichschutz)).BeginInit();
			this.SuspendLayout();
			// 
			// pb_sichschutz
			// 
			this.pb_sichschutz.Cursor = System.Windows.Forms.Cursors.Default;
			this.pb_sichschutz.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pb_sichschutz.Location = new System.Drawing.Point(0, 0);
			this.pb_sichschutz.Name = "pb_sichschutz";
			this.pb_sichschutz.Size = new System.Drawing.Size(50, 50);
			this.pb_sichschutz.TabIndex = 0;
			this.pb_sichschutz.TabStop = false;
			this.pb_sichschutz.DoubleClick += new System.EventHandler(this.pb_sichschutz_DoubleClick);
			// 
			// pause
			// 
			this.pause.Interval = 1500;
			this.pause.Tick += new System.EventHandler(this.pause_Tick);
			// 
			// sekunde
			// 
			this.sekunde.Interval = 10;
			this.sekunde.Tick += new System.EventHandler(this.sekunde_Tick);
			// 
			// Sichtschutz
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(50, 50);
			this.ControlBox = false;
			this.Controls.Add(this.pb_sichschutz);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Sichtschutz";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sichtschutz";
			this.TopMost = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Deactivate += new System.EventHandler(this.Sichtschutz_Deactivate);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Sichtschutz_FormClosing);
			this.Load += new System.EventHandler(this.Sichtschutz_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Sichtschutz_KeyDown);
			this.Leave += new System.EventHandler(this.Sichtschutz_Leave);
			((System.ComponentModel.ISupportInitialize)(this.pb_sichschutz)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
