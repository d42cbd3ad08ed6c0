// Stand-in for Silverlight's System.Windows.Controls namespace (its Control base type), which the barcode library imports.
namespace System.Windows.Controls
{
    public partial class Control
    {
    }
}
