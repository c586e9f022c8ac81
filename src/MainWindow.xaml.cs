/*
 * Code-behind for the main window: it keeps the presentation and the file path given at startup,
 * makes the presentation the binding source, and turns each click or password change into a call
 * on that presentation, except Exit, which closes the window.
 */
using System.Windows;
using System.Windows.Controls;
using RenteZo.ViewModels;

namespace RenteZo
{
    public partial class MainWindow : Window
    {
        PresentationViewModel _presentation;
        /// <summary>
        /// The path Save writes to, as chosen at startup.
        /// </summary>
        string _fileName;

        public MainWindow(PresentationViewModel presentation, string fileName)
        {
            InitializeComponent();
            _presentation = presentation;
            _fileName = fileName;
            DataContext = presentation;
        }

        private void HomeButton_Click(object sender, RoutedEventArgs e)
        {
            _presentation.GotoHome();
        }

        private void BackButton_Click(object sender, RoutedEventArgs e)
        {
            _presentation.GoToBack();
        }

        private void ExitButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void PasswordBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Copies the text on every change, because PasswordBox.Password is not a dependency
            // property and cannot be bound.
            _presentation.Password = ((PasswordBox)sender).Password;
        }

        private void PageButton_Click(object sender, RoutedEventArgs e)
        {
            // The button sits in a page's template, so its DataContext is that page; any other
            // DataContext makes the cast or the PrimaryID read throw.
            PageViewModel page = (PageViewModel)((FrameworkElement)sender).DataContext;
            _presentation.SelectPage(page.PrimaryID);
        }

        private void DeletePageButton_Click(object sender, RoutedEventArgs e)
        {
            PageViewModel page = (PageViewModel)((FrameworkElement)sender).DataContext;
            // Only the ID is passed, so the presentation finds and removes the page itself.
            _presentation.DeletePage(page.PrimaryID);
        }

        private void AddPageButton_Click(object sender, RoutedEventArgs e)
        {
            _presentation.AddNewPage(PageViewModel.UseAsEnum.Page);
        }

        /// <summary>
        /// SerializeToXML writes the shown Pages, so the top level is brought back first.
        /// </summary>
        private void SaveButton_Click(object sender, RoutedEventArgs e)
        {
            _presentation.GotoHome();
            _presentation.SerializeToXML(_fileName);
        }
    }
}
