/*
 * Guard helpers that throw an ArgumentException with a Spanish message when a cancellation flag is
 * set, an exception is present, or a result signals failure, letting callers check each outcome in
 * one line.
 */
namespace Ralvefen.DAL
{
    using System;
    using System.Globalization;

    public static class InvariantDataService
    {
        public static void IsNotCancelled(bool target)
        {
            if (target)
            {
                throw new ArgumentException(String.Format(CultureInfo.CurrentUICulture, "Ha Sido Cancelado."));
            }
        }

        public static void IsNotError(Exception target)
        {
            if (target != null)
            {
                // Only the original exception's Message is copied into the new exception.
                throw new ArgumentException(String.Format(CultureInfo.CurrentUICulture, "Genero la Siguiente Excepción: {0}", target.Message));
            }
        }

        public static void IsNotSuccess(bool target, string message)
        {
            if (!target)
            {
                throw new ArgumentException(String.Format(CultureInfo.CurrentUICulture, "{0}", message));
            }
        }

        /// <summary>
        /// Zero means success here, so any other code, such as -1 or 2, throws the caller's
        /// message.
        /// </summary>
        public static void IsNotSuccess(int target, string message)
        {
            if (target != 0)
            {
                throw new ArgumentException(String.Format(CultureInfo.CurrentUICulture, "{0}", message));
            }
        }
    }
}
