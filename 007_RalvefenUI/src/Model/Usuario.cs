/*
 * Holds the signed-in Rewards user: birthday, card number and registration date as text, star
 * count, balance, e-mail and password.
 */
namespace Ralvefen.UI.Model
{
    /// <summary>
    /// Usuario de Rewards con sesión abierta.
    /// </summary>
    public class Usuario
    {
        public string Cumple { get; set; }
        public string NumeroTarjeta { get; set; }
        public string FechaRegistro { get; set; }
        public int Estrellas { get; set; }
        public double Saldo { get; set; }
        public string Mail { get; set; }
        public string Pass { get; set; }
    }
}
