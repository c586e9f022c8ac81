namespace RenteZo.ViewModels
{
    /// <summary>
    /// Saved with the presentation as its SlideShow property.
    /// </summary>
    public class SlideShowViewModel
    {
        PresentationViewModel _parent;

        /// <summary>
        /// For XmlSerializer.
        /// </summary>
        public SlideShowViewModel()
        {
        }

        public SlideShowViewModel(PresentationViewModel parent)
        {
            _parent = parent;
        }
    }
}
