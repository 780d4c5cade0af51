using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Xml.Serialization;
using NUnit.Framework;

namespace FavWonder.Tests
{
	/// <summary>
	/// Settings, saved beside this executable.
	/// </summary>
	[TestFixture]
	public class SettingsTests
	{
		string file = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "settings.xml");

		[SetUp]
		public void NoFile()
		{
			File.Delete(file);
		}

		[Test]
		public void SavedSettingsLoadBack()
		{
			Settings first = new Settings();
			first.CurrentUser = "Ann";
			// no file yet, then the file is written over
			first.Save_Settings(first);
			Settings second = new Settings();
			second.CurrentUser = "Bob";
			second.Minimized = true;
			second.Save_Settings(second);

			Settings loaded = new Settings().Load_Settings(new Settings());
			Assert.AreEqual("Bob", loaded.CurrentUser);
			Assert.IsTrue(loaded.Minimized);
		}

		[Test]
		public void NoFileGivesBackTheSameSettings()
		{
			Settings sett = new Settings();
			Assert.AreSame(sett, sett.Load_Settings(sett));
		}
	}

	/// <summary>
	/// Bookmarks written and read by XmlSerializer.
	/// </summary>
	[TestFixture]
	public class ItemTests
	{
		[Test]
		public void ItemsReadBackInOrder()
		{
			XmlSerializer serializer = new XmlSerializer(typeof(Item[]));
			StringWriter w = new StringWriter();
			serializer.Serialize(w, new Item[] { new Item("http://a/", "News", "A"), new Item("http://b/", "Blogs", "B") });
			// ReadXml must leave the reader on the next item, or the serializer reads the first
			// one until memory runs out.
			XmlReader r = XmlReader.Create(new StringReader(w.ToString()));
			r.ReadToFollowing("Item");
			new Item().ReadXml(r);
			r.MoveToContent();
			Assert.AreEqual("Blogs", r.GetAttribute("Cat"));

			Item[] items = (Item[])serializer.Deserialize(new StringReader(w.ToString()));
			Assert.AreEqual(2, items.Length);
			Assert.AreEqual(new string[] { "News", "http://a/", "A" }, new string[] { items[0].Cat, items[0].Url, items[0].Name });
			Assert.AreEqual(new string[] { "Blogs", "http://b/", "B" }, new string[] { items[1].Cat, items[1].Url, items[1].Name });
		}

		[Test]
		public void MissingAttributeReadsAsNull()
		{
			Item item = (Item)new XmlSerializer(typeof(Item)).Deserialize(new StringReader("<Item Url=\"http://a/\" Name=\"A\" />"));
			Assert.IsNull(item.Cat);
			Assert.AreEqual("A", item.Name);
		}
	}
}
