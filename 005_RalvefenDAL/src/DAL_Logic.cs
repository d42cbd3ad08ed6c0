namespace Ralvefen.DAL
{
    #region Enumerados

    /// <summary>
    /// Enumerado con los métodos disponibles de Rewards
    /// </summary>
    public enum RewardsMethodsEnum
    {
        /// <summary>
        /// Values follow declaration order from zero, so registroUsuario is 0 and cerrarSesion is
        /// 7. Inserting or reordering members changes the numbers of the later ones.
        /// </summary>
        registroUsuario,
        consultaTransaccionesPorTarjeta,
        login,
        consultaEstatusRewards,
        consultaSaldoTarjeta,
        validarTarjeta,
        consultaTarjetas,
        cerrarSesion
    }

    /// <summary>
    /// Enumerado con los métodos disponibles de Smart Service
    /// </summary>
    public enum SmartMethodsEnum
    {
        /// <summary>
        /// Each member matches an IServicio operation name, for example BajaMedioPago and Recarga.
        /// Values follow declaration order from zero, so ConsultaProgramacionRecarga is 0 and
        /// ConsultaEstatusRecarga is 5. Adding members only at the end keeps the existing numbers.
        /// </summary>
        ConsultaProgramacionRecarga,
        ConsultaMediosPago,
        BajaMedioPago,
        Recarga,
        ActualizaProgramaRecarga,
        ConsultaEstatusRecarga,
    }

    #endregion

    #region Delegate

    /// <summary>
    /// Delegado para la operación de un método de Smart Service
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void FinishSmartServiceEventHandler<T>(object sender, FinishSmartServiceArgs<T> e);

    /// <summary>
    /// Delegado para la operación del método RegistraUsuario de Rewards
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void FinishRegistraUsuarioEventHandler(object sender, FinishRegistraUsuarioArgs e);

    /// <summary>
    /// Delegado para la operación del método ConsultaTransaccionesPorTarjeta de Rewards
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void FinishConsultaTransaccionesTarjetaEventHandler(object sender, FinishConsultaTransaccionesTarjetaArgs e);
   #endregion
}
