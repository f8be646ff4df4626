/*
 * Dialog that fills one Donor object from its text boxes and appends it to a public list that
 * MainWindow hands to the viewer. Add and Back run the same steps: read fields, parse the sum and
 * optional pay date, append, then Clear, which makes a fresh Donor and shows its Id. Back also
 * sets DialogResult. Closing is turned into Hide, so the same window and list survive between
 * openings.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Person;


namespace DonorManagement
{
    /// <summary>
    /// Interaction logic for AddDonor.xaml
    /// </summary>
    public partial class AddDonor : Window
    {
        
        public List<Donor> donors = new List<Donor>();
        /// <summary>
        /// The Donor currently being filled in; it is replaced after each successful append so the
        /// stored entry is not changed afterwards.
        /// </summary>
        Donor donor1 = new Donor();

        public AddDonor()
        {
            InitializeComponent();
            idNumber.Content = donor1.Id;
        }

        private void addButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                donor1.FirstName = firstName.Text;
                donor1.LastName = lastName.Text;
                donor1.Email = eMail.Text;
                donor1.Adress = adress.Text;
                donor1.Tel = telefon.Text;
                // double.Parse throws FormatException on empty or non-numeric text, e.g. "abc";
                // the general catch shows the message and the donor is not appended. Text "12.5"
                // gives 12.5.
                if (sum.Text != null)
                {
                    donor1.sumDonation = double.Parse(sum.Text);
                }

                else
                {
                    throw new ArgumentNullException("אנא הזן את סכום התרומה");
                }
                // Only the oneTime box decides: checked gives disposable, unchecked or
                // indeterminate gives monthly.
                if (oneTime.IsChecked == true)
                {
                    donor1.freq = Frequenci.disposable;
                }
                else
                {
                    donor1.freq = Frequenci.monthly;
                   
                }
                // When the box is disabled, DatePay is left as the current Donor already holds it.
                if (datePayBox.IsEnabled)
                {
                    donor1.DatePay = int.Parse(datePayBox.Text);
                }

                // Reached only if every parse succeeded; after a failure donor1 keeps the fields
                // set so far, and the next click overwrites them.
                donors.Add(donor1);

              
                Clear();
                
            }
            catch (ArgumentNullException ex)
            {
                
                MessageBox.Show(ex.Message);

            }
            catch (Exception eb)
            {

                MessageBox.Show(eb.Message);

            }
           
        }

        private void Clear()
        {
            firstName.Text = "";
            lastName.Text = "";
            eMail.Text = "Email:";
            adress.Text = "";
            telefon.Text = "";
            sum.Text = "";
            oneTime.IsChecked = true;
            datePayBox.Text = "";
            // A new object is needed because the appended Donor is held by reference in donors;
            // reusing it would alter the stored entry.
            donor1 = new Donor();
            idNumber.Content= donor1.Id;
        }

        /// <summary>
        /// Same steps as addButton_Click, so leaving through this button also appends the typed
        /// donor; if a parse fails the dialog stays open with the message shown.
        /// </summary>
        private void BackClick(object sender, RoutedEventArgs e)
        {
            try
            {
                donor1.FirstName = firstName.Text;
                donor1.LastName = lastName.Text;
                donor1.Email = eMail.Text;
                donor1.Adress = adress.Text;
                donor1.Tel = telefon.Text;
                if (sum.Text != null)
                {
                    donor1.sumDonation = double.Parse(sum.Text);
                }

                else
                {
                    throw new ArgumentNullException("אנא הזן את סכום התרומה");
                }
                if (oneTime.IsChecked == true)
                {
                    donor1.freq = Frequenci.disposable;
                }
                else
                {
                    donor1.freq = Frequenci.monthly;

                }
                if (datePayBox.IsEnabled)
                {
                    donor1.DatePay = int.Parse(datePayBox.Text);
                }

                donors.Add(donor1);
                Clear();
                // Ending the modal dialog raises Closing, which WindowClosing turns into a hide.
                DialogResult = true;
            }
            catch (ArgumentNullException ex)
            {

                MessageBox.Show(ex.Message);

            }
            catch (Exception eb)
            {

                MessageBox.Show(eb.Message);

            }

        }

        /// <summary>
        /// Hides instead of closing, so MainWindow can show the same dialog again.
        /// </summary>
        private void WindowClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
