/*
 * Resource dictionary that loads its markup-defined resources when constructed.
 */
using Microsoft.Maui.Controls;

namespace DevExpress.Maui.Editors.Internal {
    public partial class DarkTheme : ResourceDictionary {
        public DarkTheme() {
            InitializeComponent();
        }
    }
}
