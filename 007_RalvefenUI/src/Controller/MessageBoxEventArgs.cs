using System;
using Ralvefen.UI.Model;

namespace Ralvefen.UI.Controller
{
    /// <summary>
    /// Botón con el que se cerró el cuadro de mensaje propio (Controls.MessageBox).
    /// </summary>
    public class MessageBoxEventArgs : EventArgs
    {
        public CustomMessageBoxResult Result { get; set; }
    }
}
