namespace Ralvefen.UI.Model
{
    /// <summary>
    /// Arte del vaso de una bebida por tamaño. Las rutas salen de la imagen de la bebida:
    /// /Images/Arte/&lt;Tamaño&gt;/&lt;fichero de la imagen&gt;.
    /// </summary>
    public class Arte
    {
        public string Grande { get; set; }
        public string Venti { get; set; }
        public string Alto { get; set; }

        public Arte()
        {
        }

        public Arte(string imagen)
        {
            string fichero = System.IO.Path.GetFileName(imagen);
            Grande = "/Images/Arte/Grande/" + fichero;
            Venti = "/Images/Arte/Venti/" + fichero;
            Alto = "/Images/Arte/Alto/" + fichero;
        }
    }
}
