/*
 * Test user control. Its code-behind only loads the XAML-defined layout through
 * InitializeComponent in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

using System.ServiceModel;
using Ralvefen.Entities;
using Ralvefen.UI.Model;
using System.Device.Location;

namespace Ralvefen.UI
{
    public partial class Test : UserControl
    {
        public Test()
        {
            InitializeComponent();
        }
    }
}
