using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Xml.Serialization;
using RenteZo.Classes;

namespace RenteZo.ViewModels
{
    /// <summary>
    /// A page of the presentation, saved with it together with its sub-pages and elements.
    /// </summary>
    public class PageViewModel
    {
        public enum UseAsEnum
        {
            Page
        }

        ObservableCollection<PageViewModel> _pages = new ObservableCollection<PageViewModel>();
        ObservableCollection<ThumbElementBase> _elements = new ObservableCollection<ThumbElementBase>();

        /// <summary>
        /// For XmlSerializer, which then fills in the saved values.
        /// </summary>
        public PageViewModel()
        {
            _pages.CollectionChanged += new NotifyCollectionChangedEventHandler(Pages_CollectionChanged);
        }

        public PageViewModel(PresentationViewModel parent, UseAsEnum useAs)
            : this()
        {
            Parent = parent;
            UseAs = useAs;
            PrimaryID = Guid.NewGuid();
        }

        /// <summary>
        /// Tells pages apart for FindPage, SelectPage and DeletePage.
        /// </summary>
        public Guid PrimaryID { get; set; }

        public UseAsEnum UseAs { get; set; }

        /// <summary>
        /// The page's own background; null or empty is none.
        /// </summary>
        public string PageBackgroundImage { get; set; }

        /// <summary>
        /// The sub-pages. XmlSerializer adds the loaded ones through this same list, so
        /// Pages_CollectionChanged sets their ParentPage as it does for AddNewPage.
        /// </summary>
        public ObservableCollection<PageViewModel> Pages
        {
            get { return _pages; }
        }

        public ObservableCollection<ThumbElementBase> Elements
        {
            get { return _elements; }
        }

        /// <summary>
        /// Not saved, else the file would loop back to the presentation.
        /// </summary>
        [XmlIgnore]
        public PresentationViewModel Parent { get; set; }

        /// <summary>
        /// The page whose Pages list holds this page, which GoToBack climbs to. Top-level pages
        /// have none. Not saved, else the file would loop.
        /// </summary>
        [XmlIgnore]
        public PageViewModel ParentPage { get; set; }

        void Pages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (PageViewModel page in e.NewItems)
                {
                    page.ParentPage = this;
                }
            }
        }
    }
}
