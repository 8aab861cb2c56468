/*
 * Lets the user choose the install folder. The constructor prefills the text box from the entity
 * or from a default under Program Files. Siguiente validates and normalizes the path into the same
 * entity, opens Form_Progreso with it and hides this form. Salir exits only after the user
 * confirms.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace InstaladorSoltenix
{
    #region Formulario
    public partial class Form_Ruta : Form
    {
        public Form_Ruta(Entidades.Instalacion datos)
        {
            InitializeComponent();

            //Entidad
            _datos = datos;
            // A null path means nothing is stored yet; a path already in the entity is shown as
            // stored, including its trailing separator.
            textBox_Ruta.Text = _datos.rutaDeInstalacion ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "LanveRix UD+A", "SOLTENIX");

            ActiveControl = btn_siguiente;
        }

        //Capturar datos de la Entidad
        private Entidades.Instalacion _datos = new Entidades.Instalacion();
        #endregion


        #region Botones
        private void button3_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea cancelar la Instalación?", "Salir", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void btn_siguiente_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty, so the form stays visible and the entity is
            // not changed.
            if (textBox_Ruta.Text.Trim() == "")
            {
                MessageBox.Show("Indique la carpeta de instalación de SOLTENIX", "Carpeta de Instalación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Ruta completa, terminada en separador: Form_Progreso le une el nombre del zip
            _datos.rutaDeInstalacion = Path.GetFullPath(textBox_Ruta.Text).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;

            // The same entity instance is passed on, so the progress screen sees the stored path.
            Form_Progreso formProgreso = new Form_Progreso(_datos);
            formProgreso.Show();
            this.Hide();
        }
        #endregion
    }
}
