/*
 * Starts the installer. It reads the download server and version from the app settings into a new
 * Instalacion entity, then runs the message loop with Form_Ruta, which carries that entity on to
 * the later screens. A missing setting leaves its field null.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace InstaladorSoltenix
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var datos = new Entidades.Instalacion();
            datos.servidorDescarga = ConfigurationManager.AppSettings["servidorDescarga"];
            datos.versionDescargada = ConfigurationManager.AppSettings["versionDescargada"];

            Application.Run(new Form_Ruta(datos));
        }
    }
}
