/*
 * Holds a URL, category and name, and writes and reads them as XML attributes on one element
 * through its own WriteXml and ReadXml, so its XmlAttribute markings don't shape the output.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace FavWonder
{
    [Serializable]
    public class Item : IXmlSerializable
    {
        string url   ;
        string cat   ;
        string name  ;	

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create an instance before calling
        /// ReadXml.
        /// </summary>
        public Item() { }
        public Item(string Url, string Cat, string Name) {
            url = Url ;
            cat = Cat ;
            name = Name ;       
        }

        [XmlAttribute]
        public string Cat {
            get { return cat ; }
            set { cat = value ;} 
        }

        [XmlAttribute]
        public string Url {
            get { return url; }
            set { url = value ;} 
        }

        [XmlAttribute]
        public string Name {
            get { return name; }
            set { name = value ;} 
        }

        public XmlSchema GetSchema() { return(null); }

        public void ReadXml(XmlReader r)
        {
            // An absent attribute gives null, so the matching field becomes null.
            cat  = r.GetAttribute("Cat") ; 
            url  = r.GetAttribute("Url") ;
            name = r.GetAttribute("Name") ;
            // Moves the reader off this element so the caller resumes at the next node.
            r.Read(); 
        }

        public void WriteXml(XmlWriter w)
        {
            // Writes attributes only; the caller opens and closes the element.
            w.WriteAttributeString("Cat", cat) ;
            w.WriteAttributeString("Url", url) ;
            w.WriteAttributeString("Name", name) ;
        }
    }//end of class
}//enf ns
