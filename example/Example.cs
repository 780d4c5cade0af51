using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FavWonder.Example
{
	/// <summary>
	/// Plays the host's part: every job of the library once, in the order a bookmark program
	/// uses them. A dialog that does not end with OK changes nothing.
	/// </summary>
	class Example
	{
		[STAThread]
		static void Main()
		{
			Settings settings = new Settings();
			settings = settings.Load_Settings(settings);

			NewUser newUser = new NewUser();
			if(newUser.ShowDialog() == DialogResult.OK)
			{
				settings.CurrentUser = newUser.NewUserName;
				settings.UserCollection.Add(newUser.NewUserName);
			}

			RenameUser renameUser = new RenameUser();
			renameUser.PassVariablesToRename(settings.CurrentUser);
			if(renameUser.ShowDialog() == DialogResult.OK)
				settings.CurrentUser = renameUser.NewName;

			Item item = new Item("http://www.example.org/", "Reading", "Example");
			RenameCat renameCat = new RenameCat();
			renameCat.PassVariablesToRename(item.Cat);
			if(renameCat.ShowDialog() == DialogResult.OK)
				item.Cat = renameCat.NewName;
			RenameSite renameSite = new RenameSite();
			renameSite.PassVariablesToRename(item.Name);
			if(renameSite.ShowDialog() == DialogResult.OK)
				item.Name = renameSite.NewName;

			// the bookmarks go to a file beside the executable and are read back
			string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "bookmarks.xml");
			XmlSerializer serializer = new XmlSerializer(typeof(Item[]));
			using(StreamWriter w = new StreamWriter(file))
				serializer.Serialize(w, new Item[] { item });
			Item[] bookmarks;
			using(StreamReader r = new StreamReader(file))
				bookmarks = (Item[])serializer.Deserialize(r);

			settings.Save_Settings(settings);

			Console.WriteLine("Current user: " + settings.CurrentUser);
			foreach(Item bookmark in bookmarks)
				Console.WriteLine("{0}: {1} ({2})", bookmark.Cat, bookmark.Url, bookmark.Name);
		}
	}
}
