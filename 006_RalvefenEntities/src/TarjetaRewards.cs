/*
 * Card record built from public fields; saldo is a Double and fechaActivacion is kept as a string,
 * not a date.
 */
using System;

namespace Ralvefen.Entities
{
    public class TarjetaRewards
    {
        public Int64 idTarjeta;
        public String numeroTarjeta;
        public String nivelLealtad;
        public Imagen imagen;
        public String alias;
        public Double saldo;
        public Boolean esPrincipal;
        public String fechaActivacion;
    }
}
