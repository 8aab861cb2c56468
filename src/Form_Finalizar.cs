/*
 * Shows the last installer screen. The constructor appends the downloaded version, the install
 * folder and the install date from the shared Instalacion entity to label4, then focuses the
 * finish button, which ends the application.
 */
using System;
using System.Windows.Forms;

namespace InstaladorSoltenix
{
    #region Formulario
    public partial class Form_Finalizar : Form
    {
        public Form_Finalizar(Entidades.Instalacion datos)
        {
            InitializeComponent();

            //Entidad
            _datos = datos;
            // Uses += so the designer's prefix stays, e.g. version 1.0.0 and folder C:\X\ give "Se
            // ha instalado SOLTENIX Versión 1.0.0 en C:\X\ el …".
            label4.Text += _datos.versionDescargada + " en " + _datos.rutaDeInstalacion + " el " + _datos.FechaInstalacion + ".";

            ActiveControl = btn_finalizar;
        }

        //Capturar datos de la Entidad
        private Entidades.Instalacion _datos = new Entidades.Instalacion();
        #endregion


        #region Botones
        private void btn_finalizar_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion
    }
}
