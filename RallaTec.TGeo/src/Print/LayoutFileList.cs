/*
 * XML-serializable list of layout files. LayoutFileList writes readOnly and visibleName as
 * attributes and holds an array of LayoutItem elements, all in one namespace. The parameterless
 * constructors are what XmlSerializer uses when reading.
 */
using System.Xml.Serialization;
using combit.ListLabel15;

namespace RallaTec.TGeo.Print
{
    [XmlRoot(Namespace = "www.jaldator.com", ElementName = "LayoutFileList", IsNullable = true)]
    public class LayoutFileList
    {
        [XmlArrayItem(Namespace = "www.jaldator.com", ElementName = "File")]
        [XmlArray(ElementName = "FileList", Namespace = "www.jaldator.com")]
        public LayoutItem[] FileList;

        [XmlAttribute(AttributeName = "readOnly")]
        public bool readOnly;

        [XmlAttribute(AttributeName = "visibleName")]
        public string visibleName;

        /// <summary>
        /// Marked XmlIgnore, so it is never written. After deserialization it stays null until code
        /// sets it.
        /// </summary>
        [XmlIgnore]
        public string fileLoad;

        public LayoutFileList(LayoutItem[] fileList)
        {
            FileList = fileList;
            readOnly = false;
        }

        public LayoutFileList()
        {
            readOnly = false;
        }
    }

    public class LayoutItem
    {
        [XmlAttribute(AttributeName = "desc")]
        public string Description;

        [XmlAttribute(AttributeName = "path")]
        public string Path;

        [XmlAttribute(AttributeName = "tag")]
        public string Tag;

        /// <summary>
        /// XmlSerializer writes this enum as the member name in the type attribute.
        /// </summary>
        [XmlAttribute(AttributeName = "type")]
        public LlProject ProjectType;

        public LayoutItem(string path, string tag, string description, LlProject type)
        {
            Path = path;
            Tag = tag;
            Description = description;
            ProjectType = type;
        }

        public LayoutItem()
        {
        }
    }
}
