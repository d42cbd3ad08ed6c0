/*
 * Start user control whose constructor only loads its XAML-defined layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Ralvefen.UI.Controls
{
    public partial class Start : UserControl
    {
        public Start()
        {
            InitializeComponent();
            
        }
    }
}
