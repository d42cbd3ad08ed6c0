/*
 * Lets the user set or clear the access code kept in App.Settings under "CodigoAcceso". Two
 * password boxes must hold the same non-empty text before it is stored; the boxes are then cleared
 * and the page navigates back. Pressing Enter in the first box moves focus to the second, and
 * Enter there moves focus to the page.
 */
namespace Ralvefen.UI.View.Configuracion
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using Microsoft.Phone.Controls;
    using Microsoft.Phone.Shell;
    using Ralvefen.UI.Helper;

    public partial class CodigoAcceso : PhoneApplicationPage
    {
        // Constructor
        public CodigoAcceso()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Guarda el código de acceso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ApbGuarda_Click(object sender, EventArgs e)
        {
            // The match is checked before emptiness, so two empty boxes pass the match and are
            // then refused with the capture message, while differing boxes report a mismatch even
            // if one is empty.
            if (VerificaCodigo())
            {
                if (this.txtCodigo.Password == "")
                {
                    MessageBox.Show("Debe capturar el código.");
                    return;
                }
                App.Settings["CodigoAcceso"] = this.txtCodigo.Password;
                LimpiaCampos();
                this.Focus();
                MessageBox.Show("Código guardado.");
                this.NavigationService.GoBack();
                return;
            }
            MessageBox.Show("Los códigos no coinciden.");
        }

        /// <summary>
        /// Limpiar los campos
        /// </summary>
        private void LimpiaCampos()
        {
            this.txtCodigo.Password = string.Empty;
            this.txtRepetir.Password = string.Empty;
        }

        /// <summary>
        /// Verifica que el código coincida en ambos campos
        /// </summary>
        /// <returns></returns>
        private bool VerificaCodigo()
        {
            // Ordinal comparison, so case and spaces count: "1234" and "1234 " do not match.
            if( !this.txtCodigo.Password.Equals(this.txtRepetir.Password) )
                return false;
            return true;
        }

        private void ApbReset_Click(object sender, EventArgs e)
        {
            // Remove returns false rather than failing when no code is stored, so the message
            // shows either way.
            App.Settings.Remove("CodigoAcceso");
            MessageBox.Show("Código reseteado.");
        }

        private void txtCodigo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                txtRepetir.Focus();
            }
        }

        private void txtRepetir_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Focusing the page takes focus off the password box, which closes the on-screen
                // keyboard.
                this.Focus();
            }
        }
    }
}
