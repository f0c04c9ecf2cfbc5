/*
 * Translates a form's visible text when it loads, using each control's Tag as a resource key for a
 * per-form Localization instance. The Load handler wired in InitializeComponent walks the control
 * tree first, then sets the form's caption from its own Tag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LocalizationD{
	public class BaseForm : System.Windows.Forms.Form{

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// This is built with the form, so the language is resolved before Load runs.
		/// </summary>
		private Localization oLoc = new Localization();

		public BaseForm(){
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing ){
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent(){
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(115, 14);
			this.Name = "BaseForm";
			this.Text = "BaseForm";
			this.Load += new System.EventHandler(this.BaseForm_Load);
		}

		private void BaseForm_Load(object sender, System.EventArgs e){
			this.SetText(this);
			if(this.Tag != null) this.Text = oLoc.GetResource(
				this.Tag.ToString());
		}

		/// <summary>
		/// Types are matched by exact name, so subclasses are skipped, and a null Tag keeps the
		/// designer text.
		/// </summary>
		private void SetText(Control pCtrl){
			foreach(Control ctrl in pCtrl.Controls){
				if(ctrl.GetType().ToString() == "System.Windows.Forms.Label"){
					if(ctrl.Tag != null) ctrl.Text = oLoc.GetResource(
						ctrl.Tag.ToString());
				}
				if(ctrl.GetType().ToString() == "System.Windows.Forms.TextBox"){
					if(ctrl.Tag != null) ctrl.Text = oLoc.GetResource(
						ctrl.Tag.ToString());
				}
				if(ctrl.GetType().ToString() == "System.Windows.Forms.Button"){
					if(ctrl.Tag != null) ctrl.Text = oLoc.GetResource(
						ctrl.Tag.ToString());
				}
				if(ctrl.GetType().ToString() == "System.Windows.Forms.GroupBox"){
					if(ctrl.Tag != null) ctrl.Text = oLoc.GetResource(
						ctrl.Tag.ToString());
				}
				if(ctrl.GetType().ToString() == "System.Windows.Forms.TabPage"){
					if(ctrl.Tag != null) ctrl.Text = oLoc.GetResource(
						ctrl.Tag.ToString());
				}
				if(ctrl.GetType().ToString() == "System.Windows.Forms.ToolBar"){
					ToolBar oToolBar = (ToolBar)ctrl;
					foreach (ToolBarButton tbButton in oToolBar.Buttons){
						// Untagged buttons are blanked to one space; a Tag of "Save" reads the
						// keys "Save" and "TT_Save".
						tbButton.Text = " ";
						if(tbButton.Tag == null) continue;
						tbButton.Text = oLoc.GetResource(tbButton.Tag.ToString());
						tbButton.ToolTipText = oLoc.GetResource(
							"TT_"+tbButton.Tag.ToString());
					}
				}
				if(ctrl.GetType().ToString() == "System.Windows.Forms.MenuItem"){
					ctrl.Text = oLoc.GetResource(ctrl.Name.ToString());
				}
				if(ctrl.GetType().ToString() == "System.Windows.Forms.RadioButton"){
					if(ctrl.Tag != null) ctrl.Text = oLoc.GetResource(ctrl.Tag.ToString());
				}
				// This reaches controls nested in containers such as group boxes and tab pages.
				if(ctrl.HasChildren)
					SetText(ctrl);
			}
		}
	}
}
