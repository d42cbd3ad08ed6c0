using System;
using System.Diagnostics;

namespace Ralvefen.UI.Helper
{
    /// <summary>
    /// Registro de la aplicación (salida de depuración).
    /// </summary>
    public static class Log
    {
        public static void EscribeLog(string mensaje)
        {
            Debug.WriteLine(String.Format("{0:HH:mm:ss} {1}", DateTime.Now, mensaje));
        }
    }
}
