namespace Ralvefen.UI.Model
{
    /// <summary>
    /// Enumerador para poder controlar los posibles mensajes de respuesta desde los servicios
    /// </summary>
    public enum ErrorData
    {
        /// <summary>
        /// Starts at 1, so a default 0 means no listed error.
        /// </summary>
        TimeOut = 1,
        ErrorInRequest = 2,
        ErrorInParser = 3
    }
}
