/*
 * Pins which inputs InvariantDataService's guards accept, and the exact ArgumentException message
 * each guard raises otherwise.
 */
using System;
using Xunit;

namespace Ralvefen.DAL.Tests
{
    public class InvariantDataServiceTests
    {
        // J9: a successful, uncancelled, error-free result passes every check.
        [Fact]
        public void J9_SuccessPassesEveryCheck()
        {
            // Record.Exception is null only if no call throws; a throw would skip the calls after
            // it.
            Assert.Null(Record.Exception(() =>
            {
                InvariantDataService.IsNotCancelled(false);
                InvariantDataService.IsNotError(null);
                InvariantDataService.IsNotSuccess(0, "no");
                InvariantDataService.IsNotSuccess(true, "no");
            }));
        }

        /// <summary>
        /// The error guard puts a fixed prefix before the exception's own message, and the code
        /// guard rejects 1 and -1 alike, so among the codes tried only 0 passes.
        /// </summary>
        public static TheoryData<Action, string> Failures = new TheoryData<Action, string>
        {
            { () => InvariantDataService.IsNotCancelled(true), "Ha Sido Cancelado." },
            { () => InvariantDataService.IsNotError(new TimeoutException("sin respuesta")), "Genero la Siguiente Excepción: sin respuesta" },
            { () => InvariantDataService.IsNotSuccess(false, "falló"), "falló" },
            { () => InvariantDataService.IsNotSuccess(1, "Pago no autorizado"), "Pago no autorizado" },
            { () => InvariantDataService.IsNotSuccess(-1, "negativo"), "negativo" },
        };

        [Theory]
        [MemberData(nameof(Failures))]
        public void FailedChecksThrowWithTheirMessage(Action check, string message)
        {
            Assert.Equal(message, Assert.Throws<ArgumentException>(check).Message);
        }
    }
}
