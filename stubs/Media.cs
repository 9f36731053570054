// Stand-in for Umbraco's media API, which no registry serves here: reads the media tree from
// ~/App_Data/media.xml, nested media elements with id and text attributes and one attribute per
// property; getProperty gives null for a property the item lacks.
using System.Linq;
using System.Web.Hosting;
using System.Xml.Linq;

namespace umbraco.cms.businesslogic.media
{
    public class Media
    {
        private readonly XElement node;

        public Media(int id)
            : this(XDocument.Load(HostingEnvironment.MapPath("~/App_Data/media.xml"))
                .Descendants("media").Single(m => (int)m.Attribute("id") == id))
        {
        }

        private Media(XElement node)
        {
            this.node = node;
        }

        public string Text
        {
            get { return (string)node.Attribute("text"); }
        }

        public Media[] Children
        {
            get { return node.Elements("media").Select(m => new Media(m)).ToArray(); }
        }

        public Property getProperty(string alias)
        {
            var value = (string)node.Attribute(alias);
            return value == null ? null : new Property { Value = value };
        }
    }

    public class Property
    {
        public object Value { get; set; }
    }
}
