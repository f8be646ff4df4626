/*
 * Window that displays a donor list passed in by the caller; the list is set as grid1's
 * DataContext, so grid1's bindings read the caller's own list object.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Person;


namespace DonorManagement
{
    /// <summary>
    /// Interaction logic for viewDonor.xaml
    /// </summary>
    public partial class viewDonor : Window
    {
        List<Donor> viewDonors = new List<Donor>();

        public viewDonor(List<Donor> viewDo)
        {
            this.InitializeComponent();
            viewDonors = viewDo;
            grid1.DataContext = viewDonors;
        }
    }
}
