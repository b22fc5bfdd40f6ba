// ReSharper disable all

namespace SichtschutzVersion2 {
	using System.Windows.Forms;

	public partial class sprache_waehlen : Form {
		private System.Windows.Forms.ListBox lb_sprachen;
		private System.Windows.Forms.Button btn_ok;

		private void InitializeComponent() {
			this.lb_sprachen = new System.Windows.Forms.ListBox();
			this.btn_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lb_sprachen
			// 
			this.lb_sprachen.Location = new System.Drawing.Point(12, 12);
			this.lb_sprachen.Name = "lb_sprachen";
			this.lb_sprachen.Size = new System.Drawing.Size(236, 95);
			this.lb_sprachen.TabIndex = 0;
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(173, 113);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 23);
			this.btn_ok.TabIndex = 1;
			this.btn_ok.Text = "OK";
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// sprache_waehlen
			// 
			this.AcceptButton = this.btn_ok;
			this.ClientSize = new System.Drawing.Size(260, 148);
			this.Controls.Add(this.lb_sprachen);
			this.Controls.Add(this.btn_ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "sprache_waehlen";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Sprache wählen / Choose language";
			this.ResumeLayout(false);

		}
	}
}
