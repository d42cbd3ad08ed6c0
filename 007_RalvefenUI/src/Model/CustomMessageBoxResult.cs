/*
 * The three answers that a custom message box can return.
 */
using System.Windows;

namespace Ralvefen.UI.Model
{
    public enum CustomMessageBoxResult
    {
        Yes,
        No,
        Cancel
    }
}
