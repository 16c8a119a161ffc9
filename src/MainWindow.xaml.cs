/*
 * Hosts a Windows Forms viewer control in a WPF window; one button loads the path typed in the
 * text box, and the other prints the loaded image.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace WpfApplication4
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private WinFormsControl control;
        public MainWindow()
        {
            InitializeComponent();

            // One instance, shared by both click handlers.
            control = new WinFormsControl();
            winformshost.Child = control;
        }

        private void ViewButton_Click(object sender, RoutedEventArgs e)
        {
            control.ViewFile(textbox.Text);
        }

        private void PrintButton_Click(object sender, RoutedEventArgs e)
        {
            control.print();
        }
    }
}
