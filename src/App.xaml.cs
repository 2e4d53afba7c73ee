using System.Windows;

namespace FolderCreator {
    public partial class App : Application {
    }
}
