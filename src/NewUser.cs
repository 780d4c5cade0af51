using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FavWonder
{
	/// <summary>
	/// Dialog asking for the name of a new user.
	/// </summary>
	public class NewUser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox NewUserTextBox;
        private System.Windows.Forms.Button NUOK_butt;

		// name of the new user
		public string NewUserName = "";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public NewUser()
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FavWonder.NewUser));
			this.NewUserTextBox = new System.Windows.Forms.TextBox();
			this.NUOK_butt = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// NewUserTextBox
			// 
			this.NewUserTextBox.Location = new System.Drawing.Point(0, 32);
			this.NewUserTextBox.Name = "NewUserTextBox";
			this.NewUserTextBox.Size = new System.Drawing.Size(248, 20);
			this.NewUserTextBox.TabIndex = 0;
			this.NewUserTextBox.Text = "";
			this.NewUserTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NewUserTextBox_KeyPress);
			// 
			// NUOK_butt
			// 
			this.NUOK_butt.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.NUOK_butt.Location = new System.Drawing.Point(88, 80);
			this.NUOK_butt.Name = "NUOK_butt";
			this.NUOK_butt.TabIndex = 1;
			this.NUOK_butt.Text = "Ok";
			this.NUOK_butt.Click += new System.EventHandler(this.NUOK_butt_Click);
			// 
			// NewUser
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Teal;
			this.ClientSize = new System.Drawing.Size(248, 141);
			this.Controls.Add(this.NUOK_butt);
			this.Controls.Add(this.NewUserTextBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "NewUser";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Create New User";
			this.Load += new System.EventHandler(this.NewUser_Load);
			this.Closed += new System.EventHandler(this.NewUser_Closed);
			this.ResumeLayout(false);

		}
		#endregion

		private void NUOK_butt_Click(object sender, System.EventArgs e)
		{
			// pass variables
			NewUserName = NewUserTextBox.Text;
			// Only a non-empty name sets DialogResult, which closes the modal dialog. An empty box
			// shows a message and keeps the dialog open. Whitespace still counts as a name.
			if(NewUserName != "")
			{
                this.DialogResult = DialogResult.OK;
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("Invalid UserName");
			}
		}
		private void NewUserTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the text box runs the same check as the Ok button.
			if(e.KeyChar == '\r')
				NUOK_butt_Click(sender, new System.EventArgs());
		}

		private void NewUser_Closed(object sender, System.EventArgs e)
		{
            // Reads the box again on close, so NewUserName holds its final text. The dialog's
            // result stays as the close left it.
            DialogResult result = this.DialogResult;
            this.NUOK_butt_Click(sender, new System.EventArgs());
            this.DialogResult = result;
		}
		private void NewUser_Load(object sender, System.EventArgs e)
		{
            this.ControlBox = false;
		}
	}
}
