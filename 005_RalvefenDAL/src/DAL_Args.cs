namespace Ralvefen.DAL
{
    using System;

    /// <summary>
    /// Resultado de la operación de un método de servicio
    /// </summary>
    /// <typeparam name="T">Tipo de la respuesta</typeparam>
    public class FinishSmartServiceArgs<T> : EventArgs
    {
        /// <summary>
        /// The service did not answer in time; Success is then false and Data is empty.
        /// </summary>
        public bool IsTimeOut { get; set; }

        /// <summary>
        /// The reply arrived and was read into Data.
        /// </summary>
        public bool Success { get; set; }

        public T Data { get; set; }
    }

    /// <summary>
    /// Resultado del método RegistraUsuario de Rewards
    /// </summary>
    public class FinishRegistraUsuarioArgs : EventArgs
    {
    }

    /// <summary>
    /// Resultado del método ConsultaTransaccionesPorTarjeta de Rewards
    /// </summary>
    public class FinishConsultaTransaccionesTarjetaArgs : EventArgs
    {
    }
}
