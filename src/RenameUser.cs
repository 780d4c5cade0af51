/*
 * Lets the user edit a name in one text box and returns it through the public NewName field.
 * PassVariablesToRename puts the starting name in the box. The Ok button copies the box into
 * NewName and sets DialogResult to OK, which closes a modal dialog. The Closed handler copies the
 * box again, so NewName holds the box's text however the dialog ends. Only DialogResult tells a
 * confirm from any other close.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FavWonder
{
	/// <summary>
	/// Dialog for renaming a user.
	/// </summary>
	public class RenameUser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox name_textBox3;
		private System.Windows.Forms.Button RenameConfirm_btn;

		// new name of the user
		public string NewName = "";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public RenameUser()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FavWonder.RenameUser));
			this.name_textBox3 = new System.Windows.Forms.TextBox();
			this.RenameConfirm_btn = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// name_textBox3
			// 
			this.name_textBox3.Location = new System.Drawing.Point(0, 32);
			this.name_textBox3.Name = "name_textBox3";
			this.name_textBox3.Size = new System.Drawing.Size(248, 20);
			this.name_textBox3.TabIndex = 0;
			this.name_textBox3.Text = "";
			// 
			// RenameConfirm_btn
			// 
			this.RenameConfirm_btn.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.RenameConfirm_btn.Location = new System.Drawing.Point(88, 80);
			this.RenameConfirm_btn.Name = "RenameConfirm_btn";
			this.RenameConfirm_btn.TabIndex = 1;
			this.RenameConfirm_btn.Text = "Ok";
			this.RenameConfirm_btn.Click += new System.EventHandler(this.RenameConfirm_btn_Click);
			// 
			// RenameUser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Teal;
			this.ClientSize = new System.Drawing.Size(248, 141);
			this.Controls.Add(this.RenameConfirm_btn);
			this.Controls.Add(this.name_textBox3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "RenameUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Rename User";
			this.Load += new System.EventHandler(this.RenameUser_Load);
			this.Closed += new System.EventHandler(this.RenameUser_Closed);
			this.ResumeLayout(false);

		}
		#endregion

		public void PassVariablesToRename(string name_textBox2)
		{
			name_textBox3.Text = name_textBox2;
		}
		private void RenameConfirm_btn_Click(object sender, System.EventArgs e)
		{
			// pass variables
			NewName = name_textBox3.Text;
			this.DialogResult = DialogResult.OK;
		}
		/// <summary>
		/// Overload with no arguments for the Closed handler. Unlike the click handler, it leaves
		/// DialogResult untouched.
		/// </summary>
		private void RenameConfirm_btn_Click()
		{
			// pass variables
			NewName = name_textBox3.Text;
		}
		private void RenameUser_Load(object sender, System.EventArgs e)
		{
			// Hiding the control box removes the title-bar buttons, leaving Ok as the visible way
			// to close.
			this.ControlBox = false;
		}

		/// <summary>
		/// Copies the box into NewName however the dialog was closed.
		/// </summary>
		private void RenameUser_Closed(object sender, System.EventArgs e)
		{
			this.RenameConfirm_btn_Click();
		}
	}
}
