/*
 * Holds the whole editable state of a presentation for WPF binding, raising PropertyChanged
 * whenever a setter actually changes a value, and saves or loads that state as XML. Navigation
 * works on one shown list, Pages. Selecting a Page-type entry replaces its contents with that
 * entry's children, while _tempPages keeps the top-level list so GotoHome can put it back.
 * _isAtHome decides whether a background change is remembered as the home background. Many boolean
 * properties are radio-style views over one enum or alignment value; their setters write that
 * value and the dependent names are re-announced. Properties marked XmlIgnore, and non-collection
 * properties without setters, stay out of the saved file.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using System;
using System.IO;
using RenteZo.Classes;
using System.Windows;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Media;
using System.Windows.Controls;

namespace RenteZo.ViewModels
{
    /// <summary>
    /// XmlSerializer, used below, works from the public parameterless constructor and public
    /// read/write properties rather than from this attribute.
    /// </summary>
    [Serializable()]
    public class PresentationViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name and does nothing when no handler is attached.
        /// Names are plain strings, so each must match a property name exactly or bindings
        /// listening for it never refresh.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        /// <summary>
        /// Compared against Password by EditModeButtonEnabled; as a const it is static and is never
        /// written to the saved XML.
        /// </summary>
        [XmlIgnore]
        public const string EditPassword = "zenderia1234567890";

        /// <summary>
        /// Starts at full volume; saved and loaded through Volume.
        /// </summary>
        double _volume = 1;
        /// <summary>
        /// True while the top-level list is shown. It is cleared when a non-null page is selected
        /// and set again by GotoHome. As a private field it is never saved, so a loaded instance
        /// starts at home level.
        /// </summary>
        bool _isAtHome = true;
        /// <summary>
        /// Top-level pages kept aside while navigation replaces Pages with a child list; GotoHome
        /// copies them back. Filled by DeserializeFromXML, and by AddNewPage and DeletePage while
        /// the home list is shown; never saved.
        /// </summary>
        List<PageViewModel> _tempPages = new List<PageViewModel>();

        #region Behaviors
        string _password;
        bool _editMode;
        bool _readOnly;
        /// <summary>
        /// Home background remembered while _isAtHome is true, so GotoHome can restore it after
        /// page backgrounds have replaced BackgroundImage.
        /// </summary>
        string _backgroundTempImage;
        string _backgroundImage;
        string _music;
        /// <summary>
        /// The list currently shown; its items are swapped out as the user navigates between
        /// levels.
        /// </summary>
        ObservableCollection<PageViewModel> _pages = new ObservableCollection<PageViewModel>();
        PageViewModel _selectedPage;

        /// <summary>
        /// Typed edit password, held only in memory. Each change also re-announces
        /// EditModeButtonEnabled, because that value is computed from this one.
        /// </summary>
        [XmlIgnore]
        public string Password
        {
            get { return _password; }
            set
            {
                if (value != _password)
                {
                    _password = value;
                    NotifyPropertyChanged("Password");
                    NotifyPropertyChanged("EditModeButtonEnabled");
                }
            }
        }

        /// <summary>
        /// True only when Password equals EditPassword by ordinal, case-sensitive string equality.
        /// It has no setter, so XmlSerializer leaves it out.
        /// </summary>
        public bool EditModeButtonEnabled
        {
            get { return Password == EditPassword; }
        }


        /// <summary>
        /// Edit mode flag, held only in memory; a loaded presentation always starts with it false.
        /// </summary>
        [XmlIgnore]
        public bool EditMode
        {
            get { return _editMode; }
            set
            {
                if (value != _editMode)
                {
                    _editMode = value;
                    NotifyPropertyChanged("EditMode");
                }
            }
        }

        /// <summary>
        /// Saved with the presentation. NotReadOnly is re-announced with it because bindings read
        /// that inverse value.
        /// </summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                if (_readOnly != value)
                {
                    _readOnly = value;
                    NotifyPropertyChanged("ReadOnly");
                    NotifyPropertyChanged("NotReadOnly");
                }
            }
        }

        /// <summary>
        /// Inverse of ReadOnly for bindings that need the opposite sense; it has no setter, so it
        /// is not saved.
        /// </summary>
        public bool NotReadOnly
        {
            get { return !ReadOnly; }
        }

        /// <summary>
        /// While at home, every change is also copied into _backgroundTempImage. After SelectedPage
        /// clears _isAtHome, page backgrounds pass through here without touching the remembered
        /// home image.
        /// </summary>
        public string BackgroundImage
        {
            get { return _backgroundImage; }
            set
            {
                if (value != _backgroundImage)
                {
                    _backgroundImage = value;
                    NotifyPropertyChanged("BackgroundImage");

                    if (_isAtHome)
                    {
                        _backgroundTempImage = _backgroundImage;
                    }
                }
            }
        }

        /// <summary>
        /// Created by the constructor with a back-reference to this instance.
        /// </summary>
        public SlideShowViewModel SlideShow { get; set; }

        /// <summary>
        /// Compared as an exact double, so any different value, however small the difference,
        /// notifies.
        /// </summary>
        public double Volume
        {
            get { return _volume; }
            set
            {
                if (_volume != value)
                {
                    _volume = value;
                    NotifyPropertyChanged("Volume");
                }
            }
        }

        public string Music
        {
            get { return _music; }
            set
            {
                if (_music != value)
                {
                    _music = value;
                    NotifyPropertyChanged("Music");
                }
            }
        }

        /// <summary>
        /// XmlSerializer also runs this constructor before applying saved values, so SlideShow and
        /// the CollectionChanged subscription exist on loaded instances too. The subscription is
        /// made on the initial _pages collection.
        /// </summary>
        public PresentationViewModel()
        {
            SlideShow = new SlideShowViewModel(this);
            this.Pages.CollectionChanged += new NotifyCollectionChangedEventHandler(Pages_CollectionChanged);
        }

        /// <summary>
        /// Writes public read/write properties not marked XmlIgnore, and public collection
        /// properties, to FileName, creating or overwriting the file. The writer is closed in
        /// finally, so a serialization exception still releases the file before it propagates.
        /// </summary>
        public void SerializeToXML(string FileName)
        {
            XmlSerializer ser = new XmlSerializer(this.GetType());

            StreamWriter fss = new StreamWriter(FileName);

            try
            {
                ser.Serialize(fss, this);
            }
            finally
            {
                fss.Close();
            }
            ser = null;
            fss = null;
            GC.Collect();
        }

        /// <summary>
        /// XmlSerializer builds the instance through the parameterless constructor before applying
        /// the saved values. So field defaults, SlideShow and the CollectionChanged handler are in
        /// place, and values missing from the file keep those defaults.
        /// </summary>
        public static PresentationViewModel DeserializeFromXML(string FileName)
        {
            PresentationViewModel result;

            XmlSerializer ser = new XmlSerializer(typeof(PresentationViewModel));

            // FileMode.Open throws when FileName does not exist; no file is created.
            FileStream fss = new FileStream(FileName, FileMode.Open, FileAccess.Read);

            try
            {
                // During Deserialize _isAtHome is still true, so a loaded BackgroundImage is also
                // recorded in _backgroundTempImage as the home background. A root element that
                // does not match this type makes Deserialize throw InvalidOperationException.
                result = (PresentationViewModel)ser.Deserialize(fss);
            }
            finally
            {
                // Disposed in finally so the file is released even when the XML cannot be read.
                fss.Dispose();
            }

            ser = null;
            fss = null;
            GC.Collect();


            // Links each top-level page back to this instance and each of its Elements back to its
            // page, and records the pages in _tempPages so GotoHome has a home list to restore.
            // Only the top level and its direct Elements are visited here.
            foreach (PageViewModel page in result.Pages)
            {
                page.Parent = result;
                result._tempPages.Add(page);
                foreach (ThumbElementBase ele in page.Elements)
                {
                    ele.Parent = page;
                }
            }




            return result;
        }

        /// <summary>
        /// The comparison is by reference, so assigning the same collection instance raises
        /// nothing.
        /// </summary>
        public ObservableCollection<PageViewModel> Pages
        {
            get { return _pages; }
            set
            {
                if (value != _pages)
                {
                    _pages = value;
                    NotifyPropertyChanged("Pages");
                }
            }
        }

        void Pages_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }



        /// <summary>
        /// Not saved, so a loaded presentation starts with nothing selected. A non-null page leaves
        /// home level; an empty or null PageBackgroundImage keeps the current background. Only a
        /// Page-type entry replaces the shown list, with its own children in order; other kinds
        /// leave Pages as it is. Setting null changes neither Pages nor _isAtHome.
        /// </summary>
        [XmlIgnore]
        public PageViewModel SelectedPage
        {
            get { return _selectedPage; }
            set
            {
                if (value != _selectedPage)
                {
                    _selectedPage = value;

                    if (_selectedPage != null)
                    {
                        // Must come before BackgroundImage is set below; otherwise the page image
                        // would overwrite _backgroundTempImage and GotoHome could not restore the
                        // home background.
                        _isAtHome = false;
                        if (!string.IsNullOrEmpty(_selectedPage.PageBackgroundImage))
                        {
                            BackgroundImage = _selectedPage.PageBackgroundImage;
                        }


                        if (_selectedPage.UseAs == PageViewModel.UseAsEnum.Page)
                        {
                            // Clears only the shown collection; the items it held still live in
                            // _tempPages or in their parent's Pages list.
                            Pages.Clear();
                            foreach (PageViewModel page in _selectedPage.Pages)
                            {
                                Pages.Add(page);
                            }
                        }
                    }

                    // Raised after Pages has been rebuilt, so listeners of SelectedPage already
                    // find the new list in place.
                    NotifyPropertyChanged("SelectedPage");
                }
            }
        }


        #endregion

        #region Pages Panel Placement
        /// <summary>
        /// Centre on both axes by default, which makes AlignPagesPanelMidMid the initially checked
        /// flag.
        /// </summary>
        VerticalAlignment _pagesPanelVerticalAlignment = VerticalAlignment.Center;
        /// <summary>
        /// A direct change here notifies only this name; the nine Align flags are refreshed by
        /// their own setters.
        /// </summary>
        public VerticalAlignment PagesPanelVerticalAlignment
        {
            get { return _pagesPanelVerticalAlignment; }
            set
            {
                if (value != _pagesPanelVerticalAlignment)
                {
                    _pagesPanelVerticalAlignment = value;
                    NotifyPropertyChanged("PagesPanelVerticalAlignment");
                }
            }
        }


        HorizontalAlignment _pagesPanelHorizontalAlignment = HorizontalAlignment.Center;
        public HorizontalAlignment PagesPanelHorizontalAlignment
        {
            get { return _pagesPanelHorizontalAlignment; }
            set
            {
                if (value != _pagesPanelHorizontalAlignment)
                {
                    _pagesPanelHorizontalAlignment = value;
                    NotifyPropertyChanged("PagesPanelHorizontalAlignment");
                }
            }
        }


        /// <summary>
        /// No initializer, so it starts as Orientation.Horizontal, the enum's zero value.
        /// </summary>
        Orientation _pagesOrientation;
        /// <summary>
        /// Saved. Each change re-announces both radio flags that read this value.
        /// </summary>
        public Orientation PagesOrientation
        {
            get { return _pagesOrientation; }
            set
            {
                if (_pagesOrientation != value)
                {
                    _pagesOrientation = value;
                    NotifyPropertyChanged("PagesOrientation");
                    NotifyPropertyChanged("PagesOrientationHorizontal");
                    NotifyPropertyChanged("PagesOrientationVertical");
                }
            }
        }


        /// <summary>
        /// Not saved; after load it follows PagePanelEnabled instead. Brushes compare by reference,
        /// so assigning a new brush always notifies, even with the same colour.
        /// </summary>
        [XmlIgnore]
        public SolidColorBrush PagePanelBackground
        {
            get { return _pagePanelBackground; }
            set
            {
                if (_pagePanelBackground != value)
                {
                    _pagePanelBackground = value;
                    NotifyPropertyChanged("PagePanelBackground");
                }
            }
        }
        /// <summary>
        /// Black at alpha 32 of 255, about 12.5 percent opacity; the same colour PagePanelEnabled
        /// builds in its true branch.
        /// </summary>
        SolidColorBrush _pagePanelBackground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(32, 0, 0, 0));


        /// <summary>
        /// Not saved; PagePanelEnabled sets it to 1 or 0. Thickness compares by value, so a new
        /// Thickness(1) over 1 raises nothing.
        /// </summary>
        [XmlIgnore]
        public Thickness PagePanelBorderThickness
        {
            get { return _pagePanelBorderThickness; }
            set
            {
                if (_pagePanelBorderThickness != value)
                {
                    _pagePanelBorderThickness = value;
                    NotifyPropertyChanged("PagePanelBorderThickness");
                }
            }
        }
        Thickness _pagePanelBorderThickness = new Thickness(1);


        /// <summary>
        /// Saved. A loaded false differs from the default true, so the setter runs during load and
        /// switches the panel to transparent with no border; a loaded true leaves the defaults in
        /// place.
        /// </summary>
        bool _pagePanelEnabled = true;
        public bool PagePanelEnabled
        {
            get { return _pagePanelEnabled; }
            set
            {
                if (_pagePanelEnabled != value)
                {
                    _pagePanelEnabled = value;
                    NotifyPropertyChanged("PagePanelEnabled");

                    // Rebuilds the same look as the field defaults of PagePanelBackground and
                    // PagePanelBorderThickness, so both places hold the same values.
                    if (_pagePanelEnabled == true)
                    {
                        PagePanelBackground = new SolidColorBrush(System.Windows.Media.Color.FromArgb(32, 0, 0, 0));
                        PagePanelBorderThickness = new Thickness(1);
                    }
                    else
                    {
                        // Brushes.Transparent is one shared, frozen brush instance.
                        PagePanelBackground = System.Windows.Media.Brushes.Transparent;
                        PagePanelBorderThickness = new Thickness(0);
                    }

                }
            }
        }


        /// <summary>
        /// Default page font size of 36, saved with the presentation.
        /// </summary>
        int _pageFontSize = 36;
        public int PageFontSize
        {
            get { return _pageFontSize; }
            set
            {
                if (value != _pageFontSize)
                {
                    _pageFontSize = value;
                    NotifyPropertyChanged("PageFontSize");
                }
            }
        }


        /// <summary>
        /// No initializer; null until set or loaded.
        /// </summary>
        string _pageFont;
        public string PageFont
        {
            get { return _pageFont; }
            set
            {
                if (value != _pageFont)
                {
                    _pageFont = value;
                    NotifyPropertyChanged("PageFont");
                }
            }
        }

        /// <summary>
        /// Saved. Each change also announces PageForeColorBrush, which is built from this colour.
        /// </summary>
        System.Windows.Media.Color _pageForeColor = System.Windows.Media.Colors.Black;
        public System.Windows.Media.Color PageForeColor
        {
            get { return _pageForeColor; }
            set
            {
                if (_pageForeColor != value)
                {
                    _pageForeColor = value;
                    NotifyPropertyChanged("PageForeColor");
                    NotifyPropertyChanged("PageForeColorBrush");
                }
            }
        }


        /// <summary>
        /// Builds a new brush on every read. It has no setter, so XmlSerializer leaves it out even
        /// without XmlIgnore.
        /// </summary>
        public SolidColorBrush PageForeColorBrush
        {
            get { return new SolidColorBrush(_pageForeColor); }
        }


        /// <summary>
        /// Radio-style view over PagesOrientation. The setter ignores value: assigning false as
        /// well as true switches to Horizontal.
        /// </summary>
        [XmlIgnore]
        public bool PagesOrientationHorizontal
        {
            get { return _pagesOrientation == Orientation.Horizontal; }
            set
            {
                PagesOrientation = Orientation.Horizontal;
            }
        }


        /// <summary>
        /// Same as PagesOrientationHorizontal but for Vertical; any assignment, true or false,
        /// switches to Vertical.
        /// </summary>
        [XmlIgnore]
        public bool PagesOrientationVertical
        {
            get { return _pagesOrientation == Orientation.Vertical; }
            set
            {
                PagesOrientation = Orientation.Vertical;
            }
        }



        /// <summary>
        /// One of nine radio-style flags over the two panel alignments. Each is true only for its
        /// exact pair, so at most one is true, and none when either alignment is Stretch. Any
        /// assignment, true or false, moves the panel to Left/Top and then announces all nine,
        /// since every flag depends on both values.
        /// </summary>
        [XmlIgnore]
        public bool AlignPagesPanelLeftUp
        {
            get { return (_pagesPanelHorizontalAlignment == HorizontalAlignment.Left) && (_pagesPanelVerticalAlignment == VerticalAlignment.Top); }
            set
            {
                PagesPanelHorizontalAlignment = HorizontalAlignment.Left;
                PagesPanelVerticalAlignment = VerticalAlignment.Top;
                NotifyPropertyChanged("AlignPagesPanelLeftUp");
                NotifyPropertyChanged("AlignPagesPanelMidUp");
                NotifyPropertyChanged("AlignPagesPanelRightUp");

                NotifyPropertyChanged("AlignPagesPanelLeftMid");
                NotifyPropertyChanged("AlignPagesPanelMidMid");
                NotifyPropertyChanged("AlignPagesPanelRightMid");

                NotifyPropertyChanged("AlignPagesPanelLeftDown");
                NotifyPropertyChanged("AlignPagesPanelMidDown");
                NotifyPropertyChanged("AlignPagesPanelRightDown");
            }
        }

        /// <summary>
        /// Any assignment sets Center/Top; all nine flags are then re-announced, as in
        /// AlignPagesPanelLeftUp.
        /// </summary>
        [XmlIgnore]
        public bool AlignPagesPanelMidUp
        {
            get { return (_pagesPanelHorizontalAlignment == HorizontalAlignment.Center) && (_pagesPanelVerticalAlignment == VerticalAlignment.Top); }
            set
            {
                PagesPanelHorizontalAlignment = HorizontalAlignment.Center;
                PagesPanelVerticalAlignment = VerticalAlignment.Top;
                NotifyPropertyChanged("AlignPagesPanelLeftUp");
                NotifyPropertyChanged("AlignPagesPanelMidUp");
                NotifyPropertyChanged("AlignPagesPanelRightUp");

                NotifyPropertyChanged("AlignPagesPanelLeftMid");
                NotifyPropertyChanged("AlignPagesPanelMidMid");
                NotifyPropertyChanged("AlignPagesPanelRightMid");

                NotifyPropertyChanged("AlignPagesPanelLeftDown");
                NotifyPropertyChanged("AlignPagesPanelMidDown");
                NotifyPropertyChanged("AlignPagesPanelRightDown");
            }
        }

        /// <summary>
        /// Any assignment sets Right/Top and re-announces all nine flags.
        /// </summary>
        [XmlIgnore]
        public bool AlignPagesPanelRightUp
        {
            get { return (_pagesPanelHorizontalAlignment == HorizontalAlignment.Right) && (_pagesPanelVerticalAlignment == VerticalAlignment.Top); }
            set
            {
                PagesPanelHorizontalAlignment = HorizontalAlignment.Right;
                PagesPanelVerticalAlignment = VerticalAlignment.Top;
                NotifyPropertyChanged("AlignPagesPanelLeftUp");
                NotifyPropertyChanged("AlignPagesPanelMidUp");
                NotifyPropertyChanged("AlignPagesPanelRightUp");

                NotifyPropertyChanged("AlignPagesPanelLeftMid");
                NotifyPropertyChanged("AlignPagesPanelMidMid");
                NotifyPropertyChanged("AlignPagesPanelRightMid");

                NotifyPropertyChanged("AlignPagesPanelLeftDown");
                NotifyPropertyChanged("AlignPagesPanelMidDown");
                NotifyPropertyChanged("AlignPagesPanelRightDown");
            }
        }

        /// <summary>
        /// Any assignment sets Left/Center and re-announces all nine flags.
        /// </summary>
        [XmlIgnore]
        public bool AlignPagesPanelLeftMid
        {
            get { return (_pagesPanelHorizontalAlignment == HorizontalAlignment.Left) && (_pagesPanelVerticalAlignment == VerticalAlignment.Center); }
            set
            {
                PagesPanelHorizontalAlignment = HorizontalAlignment.Left;
                PagesPanelVerticalAlignment = VerticalAlignment.Center;
                NotifyPropertyChanged("AlignPagesPanelLeftUp");
                NotifyPropertyChanged("AlignPagesPanelMidUp");
                NotifyPropertyChanged("AlignPagesPanelRightUp");

                NotifyPropertyChanged("AlignPagesPanelLeftMid");
                NotifyPropertyChanged("AlignPagesPanelMidMid");
                NotifyPropertyChanged("AlignPagesPanelRightMid");

                NotifyPropertyChanged("AlignPagesPanelLeftDown");
                NotifyPropertyChanged("AlignPagesPanelMidDown");
                NotifyPropertyChanged("AlignPagesPanelRightDown");
            }
        }

        /// <summary>
        /// Any assignment sets Center/Center, the initial layout, and re-announces all nine flags.
        /// </summary>
        [XmlIgnore]
        public bool AlignPagesPanelMidMid
        {
            get { return (_pagesPanelHorizontalAlignment == HorizontalAlignment.Center) && (_pagesPanelVerticalAlignment == VerticalAlignment.Center); }
            set
            {
                PagesPanelHorizontalAlignment = HorizontalAlignment.Center;
                PagesPanelVerticalAlignment = VerticalAlignment.Center;
                NotifyPropertyChanged("AlignPagesPanelLeftUp");
                NotifyPropertyChanged("AlignPagesPanelMidUp");
                NotifyPropertyChanged("AlignPagesPanelRightUp");

                NotifyPropertyChanged("AlignPagesPanelLeftMid");
                NotifyPropertyChanged("AlignPagesPanelMidMid");
                NotifyPropertyChanged("AlignPagesPanelRightMid");

                NotifyPropertyChanged("AlignPagesPanelLeftDown");
                NotifyPropertyChanged("AlignPagesPanelMidDown");
                NotifyPropertyChanged("AlignPagesPanelRightDown");
            }
        }

        /// <summary>
        /// Any assignment sets Right/Center and re-announces all nine flags.
        /// </summary>
        [XmlIgnore]
        public bool AlignPagesPanelRightMid
        {
            get { return (_pagesPanelHorizontalAlignment == HorizontalAlignment.Right) && (_pagesPanelVerticalAlignment == VerticalAlignment.Center); }
            set
            {
                PagesPanelHorizontalAlignment = HorizontalAlignment.Right;
                PagesPanelVerticalAlignment = VerticalAlignment.Center;
                NotifyPropertyChanged("AlignPagesPanelLeftUp");
                NotifyPropertyChanged("AlignPagesPanelMidUp");
                NotifyPropertyChanged("AlignPagesPanelRightUp");

                NotifyPropertyChanged("AlignPagesPanelLeftMid");
                NotifyPropertyChanged("AlignPagesPanelMidMid");
                NotifyPropertyChanged("AlignPagesPanelRightMid");

                NotifyPropertyChanged("AlignPagesPanelLeftDown");
                NotifyPropertyChanged("AlignPagesPanelMidDown");
                NotifyPropertyChanged("AlignPagesPanelRightDown");
            }
        }

        /// <summary>
        /// Any assignment sets Left/Bottom and re-announces all nine flags.
        /// </summary>
        [XmlIgnore]
        public bool AlignPagesPanelLeftDown
        {
            get { return (_pagesPanelHorizontalAlignment == HorizontalAlignment.Left) && (_pagesPanelVerticalAlignment == VerticalAlignment.Bottom); }
            set
            {
                PagesPanelHorizontalAlignment = HorizontalAlignment.Left;
                PagesPanelVerticalAlignment = VerticalAlignment.Bottom;
                NotifyPropertyChanged("AlignPagesPanelLeftUp");
                NotifyPropertyChanged("AlignPagesPanelMidUp");
                NotifyPropertyChanged("AlignPagesPanelRightUp");

                NotifyPropertyChanged("AlignPagesPanelLeftMid");
                NotifyPropertyChanged("AlignPagesPanelMidMid");
                NotifyPropertyChanged("AlignPagesPanelRightMid");

                NotifyPropertyChanged("AlignPagesPanelLeftDown");
                NotifyPropertyChanged("AlignPagesPanelMidDown");
                NotifyPropertyChanged("AlignPagesPanelRightDown");
            }
        }

        /// <summary>
        /// Any assignment sets Center/Bottom and re-announces all nine flags.
        /// </summary>
        [XmlIgnore]
        public bool AlignPagesPanelMidDown
        {
            get { return (_pagesPanelHorizontalAlignment == HorizontalAlignment.Center) && (_pagesPanelVerticalAlignment == VerticalAlignment.Bottom); }
            set
            {
                PagesPanelHorizontalAlignment = HorizontalAlignment.Center;
                PagesPanelVerticalAlignment = VerticalAlignment.Bottom;
                NotifyPropertyChanged("AlignPagesPanelLeftUp");
                NotifyPropertyChanged("AlignPagesPanelMidUp");
                NotifyPropertyChanged("AlignPagesPanelRightUp");

                NotifyPropertyChanged("AlignPagesPanelLeftMid");
                NotifyPropertyChanged("AlignPagesPanelMidMid");
                NotifyPropertyChanged("AlignPagesPanelRightMid");

                NotifyPropertyChanged("AlignPagesPanelLeftDown");
                NotifyPropertyChanged("AlignPagesPanelMidDown");
                NotifyPropertyChanged("AlignPagesPanelRightDown");
            }
        }

        /// <summary>
        /// Any assignment sets Right/Bottom and re-announces all nine flags.
        /// </summary>
        [XmlIgnore]
        public bool AlignPagesPanelRightDown
        {
            get { return (_pagesPanelHorizontalAlignment == HorizontalAlignment.Right) && (_pagesPanelVerticalAlignment == VerticalAlignment.Bottom); }
            set
            {
                PagesPanelHorizontalAlignment = HorizontalAlignment.Right;
                PagesPanelVerticalAlignment = VerticalAlignment.Bottom;
                NotifyPropertyChanged("AlignPagesPanelLeftUp");
                NotifyPropertyChanged("AlignPagesPanelMidUp");
                NotifyPropertyChanged("AlignPagesPanelRightUp");

                NotifyPropertyChanged("AlignPagesPanelLeftMid");
                NotifyPropertyChanged("AlignPagesPanelMidMid");
                NotifyPropertyChanged("AlignPagesPanelRightMid");

                NotifyPropertyChanged("AlignPagesPanelLeftDown");
                NotifyPropertyChanged("AlignPagesPanelMidDown");
                NotifyPropertyChanged("AlignPagesPanelRightDown");
            }
        }

        #endregion

        /// <summary>
        /// Linear search of the shown Pages only, returning the first page whose PrimaryID equals
        /// g, or null. Pages held in _tempPages or in other levels but not currently shown are not
        /// found.
        /// </summary>
        private PageViewModel FindPage(Guid g)
        {
            for (int i = 0; i < Pages.Count; i++)
            {

                if (Pages[i].PrimaryID == g)
                {
                    return Pages[i];
                }

            }

            return null;
        }


        #region Pages


        /// <summary>
        /// The new page is shown at once through Pages. It is also stored in the list behind the
        /// current level: _tempPages at home, SelectedPage.Pages below a Page-type entry, and the
        /// list the entry sits in for other kinds, which leave the shown list as it is. That way it
        /// reappears after navigating away and back. Below home, SelectedPage must be non-null.
        /// </summary>
        internal void AddNewPage(PageViewModel.UseAsEnum useas)
        {
            // Built with this presentation as its owner and the requested kind.
            PageViewModel newPage = new PageViewModel(this, useas);

            // Added to the shown list before the branch below picks which backing list also
            // receives it.
            Pages.Add(newPage);
            // A top-level entry that is not Page-type leaves the home list on screen, so
            // _tempPages backs it. Example: at home, select a non-Page entry with no ParentPage,
            // then add; the new page goes into Pages and _tempPages.
            if (_isAtHome || (SelectedPage.UseAs != PageViewModel.UseAsEnum.Page && SelectedPage.ParentPage == null))
            {
                _tempPages.Add(newPage);
            }
            else if (SelectedPage.UseAs != PageViewModel.UseAsEnum.Page)
            {
                // A non-Page entry inside a parent: the shown list came from ParentPage.Pages, so
                // that list backs it.
                SelectedPage.ParentPage.Pages.Add(newPage);
            }
            else
            {
                // A Page-type selection: Pages was filled from SelectedPage.Pages, so that list
                // backs it.
                SelectedPage.Pages.Add(newPage);
            }
        }

        /// <summary>
        /// Removes the page from the shown list and from the same backing list AddNewPage would
        /// pick. An id that is not in the shown list does nothing. Below home, SelectedPage must be
        /// non-null when a page is found.
        /// </summary>
        internal void DeletePage(Guid g)
        {
            PageViewModel page = FindPage(g);

            if (page != null)
            {
                Pages.Remove(page);
                if (_isAtHome || (SelectedPage.UseAs != PageViewModel.UseAsEnum.Page && SelectedPage.ParentPage == null))
                {
                    _tempPages.Remove(page);
                }
                else if (SelectedPage.UseAs != PageViewModel.UseAsEnum.Page)
                {
                    SelectedPage.ParentPage.Pages.Remove(page);
                }
                else
                {
                    SelectedPage.Pages.Remove(page);
                }
            }
        }

        /// <summary>
        /// An id not in the shown list yields null, which clears the selection but leaves Pages and
        /// the home flag unchanged.
        /// </summary>
        internal void SelectPage(Guid g)
        {
            PageViewModel page = FindPage(g);
            SelectedPage = page;

        }


        #endregion

        #region Navigation Editing



        /// <summary>
        /// Saved. Each change re-announces the four grid values and the four side flags computed
        /// from it. A direct set here does not look at ThumbPosition; only the IsNavMenuPosition
        /// setters refuse the thumbs' side.
        /// </summary>
        public MenuPosition NavMenuPosition
        {
            get { return _navMenuPosition; }
            set
            {
                if (_navMenuPosition != value)
                {

                    _navMenuPosition = value;
                    NotifyPropertyChanged("NavMenuPosition");
                    NotifyPropertyChanged("NavGridRow");
                    NotifyPropertyChanged("NavGridCol");
                    NotifyPropertyChanged("NavGridColSpan");
                    NotifyPropertyChanged("NavGridRowSpan");
                    //Notify the ismodeleft etc. vars
                    NotifyPropertyChanged("IsNavMenuPositionTop");
                    NotifyPropertyChanged("IsNavMenuPositionLeft");
                    NotifyPropertyChanged("IsNavMenuPositionRight");
                    NotifyPropertyChanged("IsNavMenuPositionBottom");


                }

            }
        }

        /// <summary>
        /// No initializer, so it starts at MenuPosition.Top, the enum's first member; ThumbPosition
        /// starts at Right, so the two start on different sides.
        /// </summary>
        MenuPosition _navMenuPosition;

        /// <summary>
        /// Places the nav menu in a three-by-three grid: Bottom uses row 2, every other side row 0.
        /// </summary>
        [XmlIgnore]
        public int NavGridRow
        {
            get
            {
                if (NavMenuPosition == MenuPosition.Bottom)
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Right uses column 2, every other side column 0.
        /// </summary>
        [XmlIgnore]
        public int NavGridCol
        {
            get
            {
                if (NavMenuPosition == MenuPosition.Right)
                {
                    return 2;
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// Top and Bottom span all three columns. Example: Bottom gives row 2, column 0, column
        /// span 3, row span 1.
        /// </summary>
        [XmlIgnore]
        public int NavGridColSpan
        {
            get
            {
                if (NavMenuPosition == MenuPosition.Top ||
                NavMenuPosition == MenuPosition.Bottom)
                {
                    return 3;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Left and Right span all three rows. Example: Right gives row 0, column 2, row span 3,
        /// column span 1.
        /// </summary>
        [XmlIgnore]
        public int NavGridRowSpan
        {
            get
            {
                if (NavMenuPosition == MenuPosition.Left ||
                NavMenuPosition == MenuPosition.Right)
                {
                    return 3;
                }
                else
                {
                    return 1;
                }
            }
        }


        #region NavMenuPositionModels
        /// <summary>
        /// Radio-style view over NavMenuPosition. The setter does nothing when the thumbs already
        /// use the top side, or when value is false; otherwise it moves the menu, and
        /// NavMenuPosition announces all four flags.
        /// </summary>
        [XmlIgnore]
        public bool IsNavMenuPositionTop
        {
            get { return NavMenuPosition == MenuPosition.Top; }
            set
            {
                if (ThumbPosition == MenuPosition.Top)
                {
                    return;
                }

                if (value == true)
                {
                    NavMenuPosition = MenuPosition.Top;
                }
            }
        }

        /// <summary>
        /// Same rule for the bottom side: refused while ThumbPosition is Bottom, and false is
        /// ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsNavMenuPositionBottom
        {
            get { return NavMenuPosition == MenuPosition.Bottom; }
            set
            {
                if (ThumbPosition == MenuPosition.Bottom)
                {
                    return;
                }

                if (value == true)
                {
                    NavMenuPosition = MenuPosition.Bottom;
                }
            }
        }

        /// <summary>
        /// Same rule for the left side: refused while ThumbPosition is Left, and false is ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsNavMenuPositionLeft
        {
            get { return NavMenuPosition == MenuPosition.Left; }
            set
            {
                if (ThumbPosition == MenuPosition.Left)
                {
                    return;
                }

                if (value == true)
                {
                    NavMenuPosition = MenuPosition.Left;
                }
            }
        }

        /// <summary>
        /// Same rule for the right side: refused while ThumbPosition is Right, which is the thumbs'
        /// default side, and false is ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsNavMenuPositionRight
        {
            get { return NavMenuPosition == MenuPosition.Right; }
            set
            {
                if (ThumbPosition == MenuPosition.Right)
                {
                    return;
                }

                if (value == true)
                {
                    NavMenuPosition = MenuPosition.Right;
                }
            }
        }

        #endregion

        #region NavMenu Alignment (better can also be evaluated with align props)

        /// <summary>
        /// Saved; starts Left, the enum's zero value, because _navHAlignment has no initializer.
        /// </summary>
        public HorizontalAlignment NavHAlignment
        {
            get { return _navHAlignment; }
            set
            {
                if (value != _navHAlignment)
                {
                    _navHAlignment = value;
                    NotifyPropertyChanged("NavHAlignment");
                }
            }
        }



        /// <summary>
        /// Saved; starts Top, the enum's zero value, because _navVAlignment has no initializer.
        /// </summary>
        public VerticalAlignment NavVAlignment
        {
            get { return _navVAlignment; }
            set
            {
                if (value != _navVAlignment)
                {
                    _navVAlignment = value;
                    NotifyPropertyChanged("NavVAlignment");
                }
            }
        }


        /// <summary>
        /// Read from the horizontal value alone. Setting true also forces vertical Top, so Left is
        /// paired with Top; false is ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsNavMenuContentLeft
        {
            get { return (NavHAlignment == HorizontalAlignment.Left); }
            set
            {
                if (value == true)
                {
                    NavHAlignment = HorizontalAlignment.Left;
                    NavVAlignment = VerticalAlignment.Top;
                }
            }
        }

        /// <summary>
        /// Setting true pairs horizontal Right with vertical Bottom; false is ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsNavMenuContentRight
        {
            get { return (NavHAlignment == HorizontalAlignment.Right); }
            set
            {
                if (value == true)
                {
                    NavHAlignment = HorizontalAlignment.Right;
                    NavVAlignment = VerticalAlignment.Bottom;
                }
            }
        }

        /// <summary>
        /// Setting true pairs Center with Center; false is ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsNavMenuContentCenter
        {
            get { return (NavHAlignment == HorizontalAlignment.Center); }
            set
            {
                if (value == true)
                {
                    NavHAlignment = HorizontalAlignment.Center;
                    NavVAlignment = VerticalAlignment.Center;
                }
            }
        }
        #endregion

        #region NavMenu Behaviors

        HorizontalAlignment _navHAlignment;
        VerticalAlignment _navVAlignment;
        string _navFont;
        /// <summary>
        /// Default nav font size of 26, smaller than the page default of 36.
        /// </summary>
        int _navFontSize = 26;
        public int NavFontSize
        {
            get { return _navFontSize; }
            set
            {
                if (value != _navFontSize)
                {
                    _navFontSize = value;
                    NotifyPropertyChanged("NavFontSize");
                }
            }
        }

        public string NavFont
        {
            get { return _navFont; }
            set
            {
                if (value != _navFont)
                {
                    _navFont = value;
                    NotifyPropertyChanged("NavFont");
                }
            }
        }

        /// <summary>
        /// Saved. Each change also announces NavForeColorBrush, which is built from this colour.
        /// </summary>
        System.Windows.Media.Color _navForeColor = System.Windows.Media.Colors.Black;
        public System.Windows.Media.Color NavForeColor
        {
            get { return _navForeColor; }
            set
            {
                if (_navForeColor != value)
                {
                    _navForeColor = value;
                    NotifyPropertyChanged("NavForeColor");
                    NotifyPropertyChanged("NavForeColorBrush");
                }
            }
        }

        /// <summary>
        /// Builds a new brush on every read; with no setter and XmlIgnore it stays out of the file.
        /// </summary>
        [XmlIgnore]
        public SolidColorBrush NavForeColorBrush
        {
            get { return new SolidColorBrush(_navForeColor); }
        }
        #endregion

        #region NavButton Behaviors

        /// <summary>
        /// Default captions for the seven nav buttons, used as given; they are saved and can be
        /// replaced through the NavButtonN_Content properties.
        /// </summary>
        string _navButton1_Content = "Başlangıç";
        string _navButton2_Content = "Çal";
        string _navButton3_Content = "Durdur";
        string _navButton4_Content = "Sessiz";
        string _navButton5_Content = "Slayt Şov";
        string _navButton6_Content = "Geri";
        string _navButton7_Content = "Çıkış";

        /// <summary>
        /// Button 4 starts hidden; the other six start shown.
        /// </summary>
        bool _navButton1_Visibility = true;
        bool _navButton2_Visibility = true;
        bool _navButton3_Visibility = true;
        bool _navButton4_Visibility = false;
        bool _navButton5_Visibility = true;
        bool _navButton6_Visibility = true;
        bool _navButton7_Visibility = true;
        /// <summary>
        /// Each caption property notifies only its own name, so changing one leaves the other
        /// buttons as they are.
        /// </summary>
        public string NavButton1_Content
        {
            get { return _navButton1_Content; }
            set
            {
                if (value != _navButton1_Content)
                {
                    _navButton1_Content = value;
                    NotifyPropertyChanged("NavButton1_Content");
                }
            }
        }

        public string NavButton2_Content
        {
            get { return _navButton2_Content; }
            set
            {
                if (value != _navButton2_Content)
                {
                    _navButton2_Content = value;
                    NotifyPropertyChanged("NavButton2_Content");
                }
            }
        }

        public string NavButton3_Content
        {
            get { return _navButton3_Content; }
            set
            {
                if (value != _navButton3_Content)
                {
                    _navButton3_Content = value;
                    NotifyPropertyChanged("NavButton3_Content");
                }
            }
        }

        public string NavButton4_Content
        {
            get { return _navButton4_Content; }
            set
            {
                if (value != _navButton4_Content)
                {
                    _navButton4_Content = value;
                    NotifyPropertyChanged("NavButton4_Content");
                }
            }
        }

        public string NavButton5_Content
        {
            get { return _navButton5_Content; }
            set
            {
                if (value != _navButton5_Content)
                {
                    _navButton5_Content = value;
                    NotifyPropertyChanged("NavButton5_Content");
                }
            }
        }

        public string NavButton6_Content
        {
            get { return _navButton6_Content; }
            set
            {
                if (value != _navButton6_Content)
                {
                    _navButton6_Content = value;
                    NotifyPropertyChanged("NavButton6_Content");
                }
            }
        }

        public string NavButton7_Content
        {
            get { return _navButton7_Content; }
            set
            {
                if (value != _navButton7_Content)
                {
                    _navButton7_Content = value;
                    NotifyPropertyChanged("NavButton7_Content");
                }
            }
        }


        /// <summary>
        /// Saved bool flags; each notifies only its own name.
        /// </summary>
        public bool NavButton1_Visibility
        {
            get { return _navButton1_Visibility; }
            set
            {
                if (_navButton1_Visibility != value)
                {
                    _navButton1_Visibility = value;
                    NotifyPropertyChanged("NavButton1_Visibility");
                }
            }
        }

        public bool NavButton2_Visibility
        {
            get { return _navButton2_Visibility; }
            set
            {
                if (_navButton2_Visibility != value)
                {
                    _navButton2_Visibility = value;
                    NotifyPropertyChanged("NavButton2_Visibility");
                }
            }
        }

        public bool NavButton3_Visibility
        {
            get { return _navButton3_Visibility; }
            set
            {
                if (_navButton3_Visibility != value)
                {
                    _navButton3_Visibility = value;
                    NotifyPropertyChanged("NavButton3_Visibility");
                }
            }
        }

        public bool NavButton4_Visibility
        {
            get { return _navButton4_Visibility; }
            set
            {
                if (_navButton4_Visibility != value)
                {
                    _navButton4_Visibility = value;
                    NotifyPropertyChanged("NavButton4_Visibility");
                }
            }
        }

        public bool NavButton5_Visibility
        {
            get { return _navButton5_Visibility; }
            set
            {
                if (_navButton5_Visibility != value)
                {
                    _navButton5_Visibility = value;
                    NotifyPropertyChanged("NavButton5_Visibility");
                }
            }
        }

        public bool NavButton6_Visibility
        {
            get { return _navButton6_Visibility; }
            set
            {
                if (_navButton6_Visibility != value)
                {
                    _navButton6_Visibility = value;
                    NotifyPropertyChanged("NavButton6_Visibility");
                }
            }
        }

        public bool NavButton7_Visibility
        {
            get { return _navButton7_Visibility; }
            set
            {
                if (_navButton7_Visibility != value)
                {
                    _navButton7_Visibility = value;
                    NotifyPropertyChanged("NavButton7_Visibility");
                }
            }
        }

        /// <summary>
        /// Starts shown; saved with the presentation.
        /// </summary>
        bool _volumeSliderVisibility = true;
        public bool VolumeSliderVisibility
        {
            get { return _volumeSliderVisibility; }
            set
            {
                if (_volumeSliderVisibility != value)
                {
                    _volumeSliderVisibility = value;
                    NotifyPropertyChanged("VolumeSliderVisibility");
                }
            }
        }
        #endregion

        #region Nav Buttons Background Image

        //set NavButton Property Images because on screen changes it is needed to set
        //nav buttons status with insimple way
        string _nav1Image = "images/ButtonNone.png"; //we will keep current image here
        string _nav2Image = "images/ButtonNone.png";
        string _nav3Image = "images/ButtonNone.png";
        string _nav4Image = "images/ButtonNone.png";
        string _nav5Image = "images/ButtonNone.png";
        string _nav6Image = "images/ButtonNone.png";
        string _nav7Image = "images/ButtonNone.png";
        /// <summary>
        /// Plain path strings, saved and loaded as given. A change notifies only the matching
        /// NavNImage name, so one button's image changes without touching the other six.
        /// </summary>
        public string Nav1Image
        {
            get { return _nav1Image; }
            set
            {
                if (value != _nav1Image)
                {
                    _nav1Image = value;
                    NotifyPropertyChanged("Nav1Image");
                }
            }
        }
       
        public string Nav2Image
        {
            get { return _nav2Image; }
            set
            {
                if (value != _nav2Image)
                {
                    _nav2Image = value;
                    NotifyPropertyChanged("Nav2Image");
                }
            }
        }

        public string Nav3Image
        {
            get { return _nav3Image; }
            set
            {
                if (value != _nav3Image)
                {
                    _nav3Image = value;
                    NotifyPropertyChanged("Nav3Image");
                }
            }
        }

        public string Nav4Image
        {
            get { return _nav4Image; }
            set
            {
                if (value != _nav4Image)
                {
                    _nav4Image = value;
                    NotifyPropertyChanged("Nav4Image");
                }
            }
        }

        public string Nav5Image
        {
            get { return _nav5Image; }
            set
            {
                if (value != _nav5Image)
                {
                    _nav5Image = value;
                    NotifyPropertyChanged("Nav5Image");
                }
            }
        }

        public string Nav6Image
        {
            get { return _nav6Image; }
            set
            {
                if (value != _nav6Image)
                {
                    _nav6Image = value;
                    NotifyPropertyChanged("Nav6Image");
                }
            }
        }

        public string Nav7Image
        {
            get { return _nav7Image; }
            set
            {
                if (value != _nav7Image)
                {
                    _nav7Image = value;
                    NotifyPropertyChanged("Nav7Image");
                }
            }
        }

        #endregion

        #region TouchValues

        /// <summary>
        /// Visibility flags for the three touch-mode buttons; all three start true and are saved.
        /// </summary>
        bool _translateButtonVisible = true;
        public bool TranslateButtonVisible
        {
            get { return _translateButtonVisible; }
            set
            {
                if (_translateButtonVisible != value)
                {
                    _translateButtonVisible = value;
                    NotifyPropertyChanged("TranslateButtonVisible");
                }
            }
        }

        bool _rotateButtonVisible = true;
        public bool RotateButtonVisible
        {
            get { return _rotateButtonVisible; }
            set
            {
                if (_rotateButtonVisible != value)
                {
                    _rotateButtonVisible = value;
                    NotifyPropertyChanged("RotateButtonVisible");
                }
            }
        }

        bool _scaleButtonVisible = true;
        public bool ScaleButtonVisible
        {
            get { return _scaleButtonVisible; }
            set
            {
                if (_scaleButtonVisible != value)
                {
                    _scaleButtonVisible = value;
                    NotifyPropertyChanged("ScaleButtonVisible");
                }
            }
        }

        /// <summary>
        /// Translate and scale start enabled; rotate starts disabled.
        /// </summary>
        bool _isTranslateEnabled = true;
        public bool IsTranslateEnabled
        {
            get { return _isTranslateEnabled; }
            set
            {
                if (value != _isTranslateEnabled)
                {
                    _isTranslateEnabled = value;
                    NotifyPropertyChanged("IsTranslateEnabled");
                }
            }
        }

        /// <summary>
        /// No initializer, so rotation starts off.
        /// </summary>
        bool _isRotateEnabled;
        public bool IsRotateEnabled
        {
            get { return _isRotateEnabled; }
            set
            {
                if (value != _isRotateEnabled)
                {
                    _isRotateEnabled = value;
                    NotifyPropertyChanged("IsRotateEnabled");
                }
            }
        }

        bool _isScaleEnabled = true;
        public bool IsScaleEnabled
        {
            get { return _isScaleEnabled; }
            set
            {
                if (value != _isScaleEnabled)
                {
                    _isScaleEnabled = value;
                    NotifyPropertyChanged("IsScaleEnabled");
                }
            }
        }


        /// <summary>
        /// ON and OFF image paths for each touch mode, saved and used as given.
        /// </summary>
        string _translateONImage = "images/Buttons/kaydirma1.png";
        public string TranslateONImage
        {
            get { return _translateONImage; }
            set
            {
                if (value != _translateONImage)
                {
                    _translateONImage = value;
                    NotifyPropertyChanged("TranslateONImage");
                }
            }
        }
        string _translateOFFImage = "images/Buttons/kaydirma2.png";
        public string TranslateOFFImage
        {
            get { return _translateOFFImage; }
            set
            {
                if (value != _translateOFFImage)
                {
                    _translateOFFImage = value;
                    NotifyPropertyChanged("TranslateOFFImage");
                }
            }
        }

        string _rotateONImage = "images/Buttons/dondurme1.png";
        public string RotateONImage
        {
            get { return _rotateONImage; }
            set
            {
                if (value != _rotateONImage)
                {
                    _rotateONImage = value;
                    NotifyPropertyChanged("RotateONImage");
                }
            }
        }
        string _rotateOFFImage = "images/Buttons/dondurme2.png";
        public string RotateOFFImage
        {
            get { return _rotateOFFImage; }
            set
            {
                if (value != _rotateOFFImage)
                {
                    _rotateOFFImage = value;
                    NotifyPropertyChanged("RotateOFFImage");
                }
            }
        }
        string _scaleONImage = "images/Buttons/boyut1.png";
        public string ScaleONImage
        {
            get { return _scaleONImage; }
            set
            {
                if (value != _scaleONImage)
                {
                    _scaleONImage = value;
                    NotifyPropertyChanged("ScaleONImage");
                }
            }
        }
        string _scaleOFFImage = "images/Buttons/boyut2.png";
        public string ScaleOFFImage
        {
            get { return _scaleOFFImage; }
            set
            {
                if (value != _scaleOFFImage)
                {
                    _scaleOFFImage = value;
                    NotifyPropertyChanged("ScaleOFFImage");
                }
            }
        }

        /// <summary>
        /// Slider image path, saved and used as given.
        /// </summary>
        string _sliderImage = "images/Slider.png";
        public string SliderImage
        {
            get { return _sliderImage; }
            set
            {
                if (value != _sliderImage)
                {
                    _sliderImage = value;
                    NotifyPropertyChanged("SliderImage");
                }
            }
        }


        /// <summary>
        /// By default the slider track is 120 wide with a 40 by 40 button.
        /// </summary>
        int _sliderWidth = 120;
        public int SliderWidth
        {
            get { return _sliderWidth; }
            set
            {
                if (value != _sliderWidth)
                {
                    _sliderWidth = value;
                    NotifyPropertyChanged("SliderWidth");
                }
            }
        }

        int _sliderButtonWidth = 40;
        public int SliderButtonWidth
        {
            get { return _sliderButtonWidth; }
            set
            {
                if (value != _sliderButtonWidth)
                {
                    _sliderButtonWidth = value;
                    NotifyPropertyChanged("SliderButtonWidth");
                }
            }
        }

        int _sliderButtonHeight = 40;
        public int SliderButtonHeight
        {
            get { return _sliderButtonHeight; }
            set
            {
                if (value != _sliderButtonHeight)
                {
                    _sliderButtonHeight = value;
                    NotifyPropertyChanged("SliderButtonHeight");
                }
            }
        }
        #endregion

        #endregion

        #region Thumbs


        /// <summary>
        /// Returns to the top level using _tempPages. That list is filled at load and by AddNewPage
        /// and DeletePage while the home list is shown. With _tempPages empty only the flag
        /// changes; Pages, SelectedPage and the background stay as they were.
        /// </summary>
        internal void GotoHome()
        {
            // Set before the list is restored, so the BackgroundImage assignment below keeps
            // _backgroundTempImage as the home image.
            _isAtHome = true;

            if (_tempPages.Count > 0)
            {
                Pages.Clear();

                foreach (var page in _tempPages)
                {
                    Pages.Add(page);
                }
                // Clearing the selection leaves _isAtHome as it is, since the SelectedPage setter
                // only changes it for a non-null page.
                this.SelectedPage = null;
                // Restores the background remembered at home; if it equals the current one, no
                // notification is raised.
                this.BackgroundImage = _backgroundTempImage;
            }
        }

        /// <summary>
        /// Does nothing at home. Below home, SelectedPage must be non-null. An entry without
        /// ParentPage returns home; otherwise its parent becomes the selection, and if that parent
        /// is Page-type its children become the shown list.
        /// </summary>
        internal void GoToBack()
        {
            if (_isAtHome)
                return;

            if (SelectedPage.ParentPage == null)
            {
                GotoHome();
            }
            else
            {
                SelectedPage = SelectedPage.ParentPage;
            }
        }


        /// <summary>
        /// Starts on the right side.
        /// </summary>
        MenuPosition _thumbPosition=MenuPosition.Right;
        /// <summary>
        /// Saved. Each change re-announces the grid cell, the orientation and the four side flags
        /// computed from it. Like NavMenuPosition, a direct set does not check the other menu's
        /// side.
        /// </summary>
        public MenuPosition ThumbPosition
        {
            get { return _thumbPosition; }
            set
            {
                if (_thumbPosition != value)
                {
                    _thumbPosition = value;
                    NotifyPropertyChanged("ThumbPosition");
                    NotifyPropertyChanged("ThumbGridRow");
                    NotifyPropertyChanged("ThumbGridCol");
                    NotifyPropertyChanged("IsThumbPositionTop");
                    NotifyPropertyChanged("IsThumbPositionLeft");
                    NotifyPropertyChanged("IsThumbPositionRight");
                    NotifyPropertyChanged("IsThumbPositionBottom");
                    NotifyPropertyChanged("ThumbOrientation");
                }
            }
        }

         /// <summary>
         /// Top and Bottom lay the thumbs out horizontally; Left and Right lay them out vertically.
         /// </summary>
         [XmlIgnore]
        public Orientation ThumbOrientation
        {
            get
            {
                if (ThumbPosition == MenuPosition.Bottom ||
                    ThumbPosition == MenuPosition.Top)
                {
                    return Orientation.Horizontal;
                }
                else 
                {
                    return Orientation.Vertical;
                }
            }
        }


         /// <summary>
         /// The thumbs take the middle cell of their edge, unlike the nav menu, which spans the
         /// whole edge. Example: Right gives row 1, column 2; Top gives row 0, column 1.
         /// </summary>
         [XmlIgnore]
         public int ThumbGridRow
         {
             get
             {
                 if (ThumbPosition == MenuPosition.Bottom)
                 {
                     return 2;
                 }
                 else if (ThumbPosition == MenuPosition.Top)
                 {
                     return 0;
                 }

                 // Left and Right fall through to the middle row.
                 return 1;
             }
         }

         /// <summary>
         /// Bottom gives row 2, column 1; Left gives row 1, column 0; Top and Bottom fall through
         /// to the middle column.
         /// </summary>
         [XmlIgnore]
         public int ThumbGridCol
         {
             get
             {
                 if (ThumbPosition == MenuPosition.Right)
                 {
                     return 2;
                 }
                 else if (ThumbPosition == MenuPosition.Left)
                 {
                     return 0;
                 }

                 return 1;
             }
         }

         /// <summary>
         /// Shared by the nav menu and the thumb strip. Top is the zero value, so a field of this
         /// type without an initializer starts at Top.
         /// </summary>
         public enum MenuPosition
         {
             Top,
             Bottom,
             Left,
             Right
         }


        #region ThumbMenuPositionModels
        /// <summary>
        /// Mirror of IsNavMenuPositionTop: refused while the nav menu uses the top side, which is
        /// its default, and false is ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsThumbPositionTop
        {
            get { return ThumbPosition == MenuPosition.Top; }
            set
            {
                if (NavMenuPosition == MenuPosition.Top)
                {
                    return;
                }

                if (value == true)
                {
                    ThumbPosition = MenuPosition.Top;
                }
            }
        }

        /// <summary>
        /// Refused while the nav menu uses the bottom side; false is ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsThumbPositionBottom
        {
            get { return ThumbPosition == MenuPosition.Bottom; }
            set
            {
                if (NavMenuPosition == MenuPosition.Bottom)
                {
                    return;
                }

                if (value == true)
                {
                    ThumbPosition = MenuPosition.Bottom;
                }
            }
        }

        /// <summary>
        /// Refused while the nav menu uses the left side; false is ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsThumbPositionLeft
        {
            get { return ThumbPosition == MenuPosition.Left; }
            set
            {
                if (NavMenuPosition == MenuPosition.Left)
                {
                    return;
                }

                if (value == true)
                {
                    ThumbPosition = MenuPosition.Left;
                }
            }
        }

        /// <summary>
        /// Refused while the nav menu uses the right side; false is ignored.
        /// </summary>
        [XmlIgnore]
        public bool IsThumbPositionRight
        {
            get { return ThumbPosition == MenuPosition.Right; }
            set
            {
                if (NavMenuPosition == MenuPosition.Right)
                {
                    return;
                }

                if (value == true)
                {
                    ThumbPosition = MenuPosition.Right;
                }
            }
        }

        #endregion

        #endregion

    }
}
