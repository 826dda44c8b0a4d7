/*
 * A modal message box. The static Show overloads create a window, put the text into tbMessage and
 * block in ShowDialog. ShowDialog returns true when the user presses OK or Return, and false when
 * the user presses Cancel or Escape. Setting DialogResult is what closes the window, so these
 * handlers work only while the window is shown through ShowDialog.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvsaVik.Controls;

namespace EvsaVik.Client4
{
    /// <summary>
    /// MessageWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MessageWindow : MetroWindow
    {
        public MessageWindow()
        {
            InitializeComponent();
            this.PreviewKeyDown += MessageWindow_PreviewKeyDown;
        }

        /// <summary>
        /// Every key except Return and Escape is marked handled during the tunnelling preview, so
        /// it never reaches the window's child controls. Only those two keys end the dialog from
        /// the keyboard.
        /// </summary>
        void MessageWindow_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                DialogResult = true;
            }
            else if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        public static bool? Show(string msg)
        {
            MessageWindow tempWindow = new MessageWindow()
            {
                tbMessage =
                {
                    Text = msg
                }
            };

            return tempWindow.ShowDialog();
        }

        public static bool? Show(string msg, bool cancel)
        {
            MessageWindow messageWindow = new MessageWindow();
            messageWindow.tbMessage.Text = msg;
            // Unlike the one-argument overload, this overload makes the cancel button visible,
            // which gives the user a way to return false with the mouse.
            messageWindow.btnCancel.Visibility = Visibility.Visible;
            return messageWindow.ShowDialog();
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
