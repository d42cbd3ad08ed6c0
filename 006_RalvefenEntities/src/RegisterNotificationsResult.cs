/*
 * Pairs a CustomResult with a string idTokenNotificacion in one object.
 */
using System;

namespace Ralvefen.Entities
{
    public class RegisterNotificationsResult
    {
        public CustomResult resultado { get; set; }
        public String idTokenNotificacion { get; set; }
    }
}
