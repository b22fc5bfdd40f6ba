// ReSharper disable all

namespace SichtschutzVersion2 {
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class Danke : Form {
		private IContainer components;
		private System.Windows.Forms.Timer transparenz;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Danke));
			this.transparenz = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// transparenz
			// 
			this.transparenz.Interval = 500;
			this.transparenz.Tick += new System.EventHandler(this.transparenz_Tick);
			// 
			// Danke
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(356, 301);
			this.ControlBox = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Danke";
			this.Opacity = 0.5D;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Danke";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.Danke_Load);
			this.Click += new System.EventHandler(this.Danke_Click);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Danke_KeyUp);
			this.ResumeLayout(false);

		}
	}
}
