using System.IO;
using System.Windows;
using RenteZo.ViewModels;

namespace RenteZo
{
    public partial class App : Application
    {
        /// <summary>
        /// Opens the presentation file named by the first argument, or Presentation.xml in the
        /// current folder. A file that does not exist yet starts a new presentation, which Save
        /// writes there.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            string fileName = "Presentation.xml";
            if (e.Args.Length > 0)
            {
                fileName = e.Args[0];
            }

            PresentationViewModel presentation;
            if (File.Exists(fileName))
            {
                presentation = PresentationViewModel.DeserializeFromXML(fileName);
            }
            else
            {
                presentation = new PresentationViewModel();
            }

            new MainWindow(presentation, fileName).Show();
        }
    }
}
