namespace Ralvefen.UI.Model
{
    /// <summary>
    /// Horario de un día de una tienda.
    /// </summary>
    public class Dia
    {
        public string nombre { get; set; }
        public string horainicio { get; set; }
        public string horafin { get; set; }
    }
}
