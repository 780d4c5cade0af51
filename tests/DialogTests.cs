using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace FavWonder.Tests
{
	/// <summary>
	/// The four dialogs, shown modally and worked through their own text box and Ok button.
	/// </summary>
	[TestFixture]
	public class DialogTests
	{
		// texts of the message boxes a dialog raised
		ArrayList messages = new ArrayList();

		/// <summary>
		/// Shows the dialog modally and lets the step work its box and button once it is up. A
		/// message box it raises is read and closed; a dialog still open after the step is closed.
		/// Returns what ShowDialog hands the host.
		/// </summary>
		DialogResult Work(Form dialog, Action<TextBox, Button> step)
		{
			messages.Clear();
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				foreach(Form open in Application.OpenForms)
					if(open != dialog)
					{
						messages.Add(open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open));
						open.Close();
						break;
					}
			};
			dialog.Shown += delegate
			{
				step(Find<TextBox>(dialog), Find<Button>(dialog));
				if(dialog.DialogResult == DialogResult.None)
					dialog.Close();
			};
			timer.Start();
			DialogResult result = dialog.ShowDialog();
			timer.Dispose();
			dialog.Dispose();
			return result;
		}

		static T Find<T>(Form dialog) where T : Control
		{
			foreach(Control c in dialog.Controls)
				if(c is T)
					return (T)c;
			return null;
		}

		/// <summary>
		/// Types the text into the box key by key, as the keyboard delivers it.
		/// </summary>
		static void Type(TextBox box, string text)
		{
			foreach(char key in text)
			{
				Message m = Message.Create(box.Handle, 0x0102 /* WM_CHAR */, (IntPtr)key, IntPtr.Zero);
				box.WindowTarget.OnMessage(ref m);
			}
		}

		[Test]
		public void NewUserOkTakesTheName()
		{
			NewUser dialog = new NewUser();
			bool controlBox = true;
			DialogResult result = Work(dialog, delegate(TextBox box, Button ok)
			{
				controlBox = dialog.ControlBox;
				box.Text = "Ann";
				ok.PerformClick();
			});
			Assert.AreEqual(DialogResult.OK, result);
			Assert.AreEqual("Ann", dialog.NewUserName);
			Assert.IsFalse(controlBox);
		}

		[Test]
		public void NewUserEnterDoesAsOk()
		{
			NewUser dialog = new NewUser();
			Assert.AreEqual(DialogResult.OK, Work(dialog, delegate(TextBox box, Button ok) { Type(box, "Bob\r"); }));
			Assert.AreEqual("Bob", dialog.NewUserName);
		}

		[Test]
		public void NewUserEmptyNameIsRefused()
		{
			NewUser dialog = new NewUser();
			DialogResult afterEmpty = DialogResult.OK;
			DialogResult result = Work(dialog, delegate(TextBox box, Button ok)
			{
				ok.PerformClick();
				afterEmpty = dialog.DialogResult;
				// the dialog is still open: a name and Ok close it
				box.Text = "Cy";
				ok.PerformClick();
			});
			Assert.AreEqual(DialogResult.None, afterEmpty);
			Assert.AreEqual(new string[] { "Invalid UserName" }, messages.ToArray());
			Assert.AreEqual(DialogResult.OK, result);
		}

		[Test]
		public void NewUserClosedIsCancel()
		{
			NewUser dialog = new NewUser();
			Assert.AreEqual(DialogResult.Cancel, Work(dialog, delegate(TextBox box, Button ok)
			{
				box.Text = "Dee";
				dialog.Close();
			}));
			Assert.AreEqual("Dee", dialog.NewUserName);
		}

		/// <summary>
		/// The three rename dialogs have the same members; only RenameCat keeps its control box.
		/// </summary>
		[TestCase(typeof(RenameUser), false)]
		[TestCase(typeof(RenameCat), true)]
		[TestCase(typeof(RenameSite), false)]
		public void RenameOkHandsBackTheEditedName(Type type, bool hasControlBox)
		{
			Form dialog = Rename(type, "Old");
			string shown = null;
			bool controlBox = !hasControlBox;
			DialogResult result = Work(dialog, delegate(TextBox box, Button ok)
			{
				shown = box.Text;
				controlBox = dialog.ControlBox;
				box.Text = "New";
				ok.PerformClick();
			});
			Assert.AreEqual("Old", shown);
			Assert.AreEqual(hasControlBox, controlBox);
			Assert.AreEqual(DialogResult.OK, result);
			Assert.AreEqual("New", NewName(dialog));
		}

		[TestCase(typeof(RenameUser))]
		[TestCase(typeof(RenameCat))]
		[TestCase(typeof(RenameSite))]
		public void RenameClosedHandsBackTheBoxAsCancel(Type type)
		{
			Form dialog = Rename(type, "Old");
			DialogResult result = Work(dialog, delegate(TextBox box, Button ok)
			{
				box.Text = "Closed";
				dialog.Close();
			});
			Assert.AreEqual(DialogResult.Cancel, result);
			Assert.AreEqual("Closed", NewName(dialog));
		}

		static Form Rename(Type type, string oldName)
		{
			Form dialog = (Form)Activator.CreateInstance(type);
			type.GetMethod("PassVariablesToRename").Invoke(dialog, new object[] { oldName });
			return dialog;
		}

		static string NewName(Form dialog)
		{
			return (string)dialog.GetType().GetField("NewName").GetValue(dialog);
		}
	}
}
