/*
 * Creates a folder beside the executable, named with today's date followed by the typed text, when
 * the button is clicked or Return is pressed. On success the process exits; on failure the error
 * is shown and the window stays open.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace FolderCreator {
    public partial class MainWindow : Window {
        public MainWindow() {
            InitializeComponent();
            this.TbInput.Focus();
            // Passing true delivers Return to KeyDown even after the text box has marked the key
            // event handled.
            EventManager.RegisterClassHandler(typeof( Window ), Keyboard.KeyDownEvent, new KeyEventHandler( KeyDown ), true );
        }

        private void Button_Click(object sender, RoutedEventArgs e) {
            this.CreateFolder();
        }

        private void KeyDown( object sender, KeyEventArgs e ) {
            if( e.Key == Key.Return ) {
                this.CreateFolder();
            }
        }
        
        private void CreateFolder() {
            string basePath = AppDomain.CurrentDomain.BaseDirectory;
            DateTime now = DateTime.Now;
            // Example: 2024, 3 and 7 give "2024.03.07 - ".
            string fixedPart = string.Format( "{0}.{1:D2}.{2:D2} - ", now.Year, now.Month, now.Day );
            try {
                // Example: base C:\App\ and text Notes give C:\App\2024.03.07 - Notes; an existing
                // folder raises no error.
                Directory.CreateDirectory( basePath + fixedPart + this.TbInput.Text );
            } catch( Exception ex ) {
                MessageBox.Show( this, ex.Message, this.Title, MessageBoxButton.OK, MessageBoxImage.Error );
                return;
            }
            // Reached only when creation succeeded.
            Environment.Exit( 0 );
        }
    }
}
