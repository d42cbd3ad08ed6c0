/*
 * WPF user control whose only code loads its XAML-defined content when constructed.
 */
#region NameSpaces
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
#endregion

namespace Ralvefen.UI
{
    public partial class VasoControl : UserControl
    {
        public VasoControl()
        {
            // Named elements from the XAML are null until this call has run.
            InitializeComponent();
        }
    }
}
