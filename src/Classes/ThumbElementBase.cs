using System.Xml.Serialization;
using RenteZo.ViewModels;

namespace RenteZo.Classes
{
    /// <summary>
    /// An element shown as a thumb on a page. It is saved with its page in PageViewModel.Elements.
    /// </summary>
    public class ThumbElementBase
    {
        /// <summary>
        /// The page that holds this element. Not saved, since it would loop back to the page;
        /// DeserializeFromXML sets it again after loading.
        /// </summary>
        [XmlIgnore]
        public PageViewModel Parent { get; set; }
    }
}
