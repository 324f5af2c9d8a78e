/*
 * Shows a window whose docked web browser loads agreement.html from the application base directory
 * each time show is called.
 */
using System;

namespace CashierNew.application.view.dialog {
	public class AgreementDialog :BaseDialog {
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.WebBrowser webBrowser;

		public AgreementDialog() {
			InitializeComponent();
			InitUI();
		}


		public void show() {
			// The file URL is built by plain concatenation, so the page must sit directly in the
			// base directory.
			webBrowser.Navigate("file:///"+AppDomain.CurrentDomain.BaseDirectory + "agreement.html");
			Show();
		}



		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region - Windows 窗体设计器生成的代码 -

		/// <summary>
		///  设计器支持所需的方法 - 不要
		///  使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent() {
			this.webBrowser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser.Location = new System.Drawing.Point(4, 34);
			this.webBrowser.Margin = new System.Windows.Forms.Padding(0);
			this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser.Name = "webBrowser";
			this.webBrowser.Size = new System.Drawing.Size(442, 402);
			this.webBrowser.TabIndex = 0;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new System.Drawing.Size(450, 440);
			this.Controls.Add(this.webBrowser);
			this.Name = "BowersDialog";
			this.Text = "商户合作协议";
			this.ResumeLayout(false);

		}

		#endregion
	}
}
