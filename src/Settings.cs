/*
 * Holds the program's options (current user, minimized flag and the integer Zenlebex) and stores
 * them as XML attributes in settings.xml. Save_Settings serializes whichever instance is passed
 * in. Load_Settings returns a freshly deserialized instance, or its argument unchanged when the
 * file is missing. UserCollection is XmlIgnore, so the user list never reaches the file, and a
 * loaded instance gets the empty list made by the constructor.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections;
using System.Windows.Forms;

namespace FavWonder
{
	[Serializable()]
	public class Settings
	{
		[XmlIgnoreAttribute]
		public ArrayList UserCollection;
		[XmlAttributeAttribute("CurrentUser")]
		public string CurrentUser;
		[XmlAttributeAttribute("Minimized")]
		public bool Minimized;
		[XmlAttributeAttribute("Magic Bookmarks v.1.03a_Coded_By_Alex_Sample")]
		public int Zenlebex = 13;
		
		public Settings()
		{
			Minimized = false;
            UserCollection = new ArrayList();
			CurrentUser = "";
		}

		/// <summary>
		/// Save_Settings overwrites this path only if the file already exists; otherwise it creates
		/// settings.xml under Application.StartupPath.
		/// </summary>
		private string fileName = Path.GetDirectoryName(Application.ExecutablePath) + @"\settings.xml";

		public void Save_Settings(Settings sett)
		{
			if(File.Exists(fileName))
			{
				// user file was found
				// save to file
				StreamWriter s = new StreamWriter(fileName);

                XmlSerializer serializer = new XmlSerializer(typeof(Settings));

                serializer.Serialize(s, sett);
				s.Close();
			}
			else
			{
				// not found, try to save in app root
				StreamWriter s = new StreamWriter(Application.StartupPath + @"\settings.xml");
				try
				{
					XmlSerializer serializer = new XmlSerializer(typeof(Settings));

					serializer.Serialize(s, sett);
					s.Close();
				}
				catch(InvalidOperationException ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.ToString());
				}
			}
		}

		public Settings Load_Settings(Settings sett)
		{
			try
			{
				using(StreamReader s = new StreamReader(fileName))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(Settings));
					sett = (Settings) serializer.Deserialize(s);
				}
				return sett;
			}
			catch(FileNotFoundException)
			{
                return sett;
            }
		}
	}
}
