/*
 * Main window that keeps one AddDonor dialog for its whole life, so donors entered across repeated
 * openings pile up in that dialog's list.
 */
using System.Windows;
using System.Windows.Controls;

namespace DonorManagement
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {

        public MainWindow()
        {
            InitializeComponent();
            AddDonorDialog = new AddDonor();
        }

        public AddDonor AddDonorDialog;

        private void AddDonorClick(object sender, RoutedEventArgs e)
        {
       
            AddDonorDialog.ShowDialog();
        }

        private void ViewClick(object sender, RoutedEventArgs e)
        {
            // The viewer gets the dialog's own list object, not a copy, so it shows every donor
            // added so far.
            viewDonor viewDonors = new viewDonor(AddDonorDialog.donors);
            viewDonors.ShowDialog();
        }

    }
}
