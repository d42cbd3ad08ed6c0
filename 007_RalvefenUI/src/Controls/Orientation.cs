namespace Ralvefen.UI.Controls
{
    /// <summary>
    /// orietacion del telefono
    /// </summary>    
    public enum Orientation
    {
        /// <summary>
        /// Portrait 0, so a default value means portrait.
        /// </summary>
        Portrait = 0,
        Landscape = 1
    }
}
