/*
 * Runs one installation as a chain of calls, each step calling the next only when it succeeds:
 * clear and recreate the target folder, check the remote zip with a HEAD request, download it
 * asynchronously, extract it, write registry entries, save a config line, create shortcuts, delete
 * the zip and open the final form. The shared `Entidades.Instalacion` object in `_datos` supplies
 * the server, version and path for every step and carries the executable name and install date
 * forward to the config file and the next form. Progress is reported in two places, a log appended
 * to `textBox_Progreso` and the progress bar with its percent label. The download is the only
 * asynchronous link, so everything from extraction onward runs inside the `Completed` callback. A
 * failed HEAD check, download or extraction shows a message, replaces the log with the error and
 * resets the percentage to 0%.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Net;
using IWshRuntimeLibrary;

namespace InstaladorSoltenix
{
    #region Formulario
    public partial class Form_Progreso : Form
    {
        /// <summary>
        /// Receives the entity filled in by the earlier screens; the same instance is later passed
        /// to `Form_Ruta` or `Form_Finalizar`.
        /// </summary>
        public Form_Progreso(Entidades.Instalacion datos)
        {
            InitializeComponent();

            //Entidad
            _datos = datos;
            // Adds the version to the designer text, which ends with a space, so version "2.1"
            // yields "...Versión 2.1".
            label4.Text += _datos.versionDescargada;

            ActiveControl = btn_instalar;

            // The next button stays disabled, since the install moves on to the final form by
            // itself.
            btn_instalar.Enabled = false;

            // The installation starts inside the constructor, so the folder is deleted and
            // recreated and the HEAD request is made before the form is first shown; only the
            // download and what follows run after that.
            Preparamos();
        }

        //Capturar datos de la Entidad
        private Entidades.Instalacion _datos = new Entidades.Instalacion();
        #endregion


        #region Botones
        private void button3_Click(object sender, EventArgs e)
        {
            // Exits the whole application on Yes; No leaves any running download going.
            if (MessageBox.Show("¿Desea cancelar la Instalación?", "Salir", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Application.Exit();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Goes back to the path screen, handing it the same entity so earlier choices stay
            // filled in.
            Form_Ruta formRuta = new Form_Ruta(_datos);
            formRuta.Show();
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {

        } 
        #endregion


        #region Funciones
        /// <summary>
        /// The first step of the chain, called only from the constructor.
        /// </summary>
        private void Preparamos()
        {
            //Crear carpeta
            lab_progreso.Text = "0%";
            textBox_Progreso.Text += "Preparando la Instalación....\r\n";
            // Assigning `Text` moves the caret, so each append is followed by `Select(Length, 0)`
            // to put the caret after the newest line; the same pair repeats throughout the file.
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);
            textBox_Progreso.Text += "Creando carpeta de instalación....\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            //Existe la carpeta destino
            if (Directory.Exists(_datos.rutaDeInstalacion))
            {
                // Recursive delete removes everything already in the target folder, so a reinstall
                // starts empty and the later `ZipFile.ExtractToDirectory` does not throw on files
                // that already exist.
                Directory.Delete(_datos.rutaDeInstalacion, true);
                textBox_Progreso.Text += "Se ha eliminado: " + _datos.rutaDeInstalacion + "\r\n";
                textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);
            }

            Directory.CreateDirectory(_datos.rutaDeInstalacion);

            textBox_Progreso.Text += "Se ha creado: " + _datos.rutaDeInstalacion + "\r\n";
            textBox_Progreso.Text += "\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);
            textBox_Progreso.Text += "Preparando la Descarga de Archivos....\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            // Runs synchronously up to the point where the asynchronous download starts.
            ComenzarDescarga();
        }


        private void ComenzarDescarga()
        {
            // Built from the `urlServidor` app setting, the chosen server and the version: base
            // "B/", server "s1" and version "v3" give "B/s1/v3.zip". A missing setting is null,
            // and string concatenation treats it as empty.
            var url = System.Configuration.ConfigurationManager.AppSettings["urlServidor"] + _datos.servidorDescarga + "/" + _datos.versionDescargada + ".zip";

            HttpWebResponse resp = null;
            var req = (HttpWebRequest)WebRequest.Create(url);
            // HEAD asks only for the headers, so the file's existence is checked without
            // transferring its body.
            req.Method = "HEAD";

            try
            {
                // `GetResponse` throws `WebException` for 4xx and 5xx answers and for network
                // failures, so those land in the catch; the else branch below covers only other
                // non-200 replies that come back without an exception.
                resp = (HttpWebResponse)req.GetResponse();

                if (resp.StatusCode == HttpStatusCode.OK)
                {
                    // The destination is the install path and the zip name concatenated directly;
                    // `Completed` rebuilds the same string to find the file, so both expressions
                    // must stay identical.
                    Descargar(_datos.rutaDeInstalacion + _datos.versionDescargada + ".zip", url);
                }
                else
                {
                    MessageBox.Show("En estos momentos no esta disponible " + _datos.versionDescargada + ".zip en LanveRix UD+A (" + _datos.servidorDescarga + ")", "No Disponible", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Uses `=` rather than `+=`, so the earlier log is replaced by the error
                    // message.
                    textBox_Progreso.Text = "En estos momentos no esta disponible " + _datos.versionDescargada + ".zip en LanveRix UD+A (" + _datos.servidorDescarga + ")";
                    textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);
                    lab_progreso.Text = "0%";
                }

            }
            catch (WebException)
            {
                //si hubo un error significa que la pagina no existe
                MessageBox.Show("En estos momentos no esta disponible " + _datos.versionDescargada + ".zip en LanveRix UD+A (" + _datos.servidorDescarga + ")", "No Disponible", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Progreso.Text = "En estos momentos no esta disponible " + _datos.versionDescargada + ".zip en LanveRix UD+A (" + _datos.servidorDescarga + ")";
                textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);
                lab_progreso.Text = "0%";
            }
            finally
            {
                //cerramos la conexion
                if (resp != null) resp.Close();
            }
        }


        /// <summary>
        /// Hands the work to `WebClient`, which raises its progress and completion events on the
        /// synchronization context captured when the download starts, here the UI thread, so the
        /// handlers can touch controls directly.
        /// </summary>
        void Descargar(string pathDestino, string url)
        {
            textBox_Progreso.Text = textBox_Progreso.Text + "Descargando: " + _datos.versionDescargada + ".zip desde: LanveRix UD+A (" + _datos.servidorDescarga + ")\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            WebClient cliente = new WebClient();
            cliente.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Completed);
            cliente.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(ProgressChanged);
            // Returns at once; nothing after the download start runs here, and the chain continues
            // only in `Completed`.
            cliente.DownloadFileAsync(new System.Uri(url), pathDestino);
        }


        /// <summary>
        /// `ProgressPercentage` ranges from 0 to 100, matching the bar's default Minimum and
        /// Maximum, which the designer leaves unchanged. For example, 45 sets the bar to 45 and the
        /// label to "45%".
        /// </summary>
        private void ProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            progressBarDescarga.Value = e.ProgressPercentage;
            lab_progreso.Text = progressBarDescarga.Value.ToString() + "%";
        }

        /// <summary>
        /// Disposes the client first because nothing else holds a reference to it. Cancellation is
        /// checked before `Error`, and extraction starts only when the download was neither
        /// cancelled nor failed.
        /// </summary>
        void Completed(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();

            if (!e.Cancelled)
            {
                if (e.Error == null)
                {
                    textBox_Progreso.Text += "Descarga Completa.\r\n";
                    textBox_Progreso.Text += "\r\n";
                    textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

                    // Sleeps 2500 ms on the calling thread before continuing; the later steps
                    // pause the same way.
                    System.Threading.Thread.Sleep(2500);
                    // The zip is extracted into the same folder it was downloaded to.
                    DescomprimiendoZIP(_datos.rutaDeInstalacion + _datos.versionDescargada + ".zip", _datos.rutaDeInstalacion);
                }
                else
                {
                    MessageBox.Show("No pudimos Descargar " + _datos.versionDescargada + ".zip", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox_Progreso.Text = "No pudimos Descargar " + _datos.versionDescargada + ".zip";
                    textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);
                    // Resets the bar along with the label so the two do not disagree after the
                    // failure.
                    progressBarDescarga.Value = progressBarDescarga.Minimum;
                    lab_progreso.Text = "0%";
                }
            }
            else
            {
                textBox_Progreso.Text += "SE HA CANCELADO LA DESCARGA.\r\n";
                textBox_Progreso.Text += "\r\n";
                progressBarDescarga.Value = 0;
                lab_progreso.Text = "0%";
            }

        }

        /// <summary>
        /// Any exception from extraction (a missing file, a corrupt archive or an I/O problem)
        /// stops the chain here, and the registry is left untouched.
        /// </summary>
        private void DescomprimiendoZIP(string directorioComprimido, string directorioDestino)
        {
            textBox_Progreso.Text += "Descomprimiendo Archivos....\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            try
            {
                // The two-argument overload throws if a file it would write already exists; the
                // folder was emptied in `Preparamos`, apart from the downloaded zip itself.
                ZipFile.ExtractToDirectory(directorioComprimido, directorioDestino);
            }
            catch (Exception)
            {
                MessageBox.Show("No pudimos Descomprimir " + _datos.versionDescargada + ".zip", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                textBox_Progreso.Text = "No pudimos Descomprimir " + _datos.versionDescargada + ".zip";
                textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);
                progressBarDescarga.Value = progressBarDescarga.Minimum;
                lab_progreso.Text = "0%";

                // Returning here keeps the registry, config and shortcut steps from running after
                // a failed extraction.
                return;
            }

            textBox_Progreso.Text += "Completado.\r\n";
            textBox_Progreso.Text += "\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0); System.Threading.Thread.Sleep(2500);
            // The next step in the chain.
            ModificarRegistro();
        }


        /// <summary>
        /// Writes the registry entries, then saves the config file and starts shortcut creation.
        /// The bar is set to 0% at the start and jumps straight to 100% at the end, with no steps
        /// in between.
        /// </summary>
        private void ModificarRegistro()
        {
            progressBarDescarga.Value = progressBarDescarga.Minimum;
            lab_progreso.Text = "0%";

            var nombre = "SOLTENIX";
            var rutaDeInstalacion = _datos.rutaDeInstalacion;
            var versionDescargada = _datos.versionDescargada;
            var nombreUninstall = "SOLTENIX";
            // The executable name is fixed here and saved into `_datos`; the config line and
            // shortcut targets read it back from there, so this assignment must come before them.
            var ejecutable = nombreUninstall + ".exe";
            var rutaCompletaDesUninstall = Path.Combine(rutaDeInstalacion, "uninstall.exe");

            //Guardar
            _datos.ejecutable = ejecutable;

            textBox_Progreso.Text += "Modificando Registro de Windows....\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            //Registro Local Machine
            var reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software", true).OpenSubKey("Microsoft", true).OpenSubKey("Windows", true).OpenSubKey("CurrentVersion", true);

            // App Paths : Ruta de SOLTENIX
            var subReg = reg.OpenSubKey("App Paths", true);
            // `CreateSubKey` only makes sure the key exists and opens an existing one without
            // error; the key is then reopened writable with `OpenSubKey(..., true)`. The same pair
            // is used for every key below.
            subReg.CreateSubKey(ejecutable);
            subReg = subReg.OpenSubKey(ejecutable, true);

            // The empty name sets the key's default value, which holds the full executable path;
            // `Path` holds the folder.
            subReg.SetValue("", Path.Combine(rutaDeInstalacion, ejecutable));
            subReg.SetValue("Path", rutaDeInstalacion);

            //Capabilities:  Descripción y Nombre de SOLTENIX
            var subReg1 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software", true);
            var subReg2 = subReg1.CreateSubKey("RegisteredApplications");
            // The value is a key path under HKEY_LOCAL_MACHINE and must match the Capabilities key
            // created below, or the registration points nowhere.
            subReg2.SetValue("SOLTENIX", "Software\\LanveRix UD+A\\SOLTENIX\\Capabilities");

            var subReg4 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software", true);
            subReg4.CreateSubKey("LanveRix UD+A");
            subReg4 = subReg4.OpenSubKey("LanveRix UD+A", true);

            subReg4.CreateSubKey("SOLTENIX");
            subReg4 = subReg4.OpenSubKey("SOLTENIX", true);

            subReg4.CreateSubKey("Capabilities");
            subReg4 = subReg4.OpenSubKey("Capabilities", true);

            subReg4.SetValue("ApplicationDescription", "Analizador de Legibilidad en Espacios Urbanos");
            subReg4.SetValue("ApplicationName", "SOLTENIX");
            subReg4.SetValue("InstallPath", rutaDeInstalacion);
            // The ",0" suffix selects the first icon resource inside the executable.
            subReg4.SetValue("ApplicationIcon", Path.Combine(rutaDeInstalacion, ejecutable) + ",0");

            subReg4.CreateSubKey("FileAssociations");
            subReg4 = subReg4.OpenSubKey("FileAssociations", true);
            // Maps the file extension to the application name within its Capabilities.
            subReg4.SetValue(".soltenix", "SOLTENIX");

            // Uninstall
            var versionReg = reg.OpenSubKey("Uninstall", true);
            // A key under the Uninstall branch carrying `DisplayName`, `DisplayVersion` and
            // `UninstallString`, which Windows reads for its installed-programs list.
            versionReg.CreateSubKey(nombreUninstall);
            versionReg = versionReg.OpenSubKey(nombreUninstall, true);

            versionReg.SetValue("DisplayName", nombre);
            versionReg.SetValue("DisplayVersion", versionDescargada);
            versionReg.SetValue("UninstallString", rutaCompletaDesUninstall);

            //Registro Current User

            //Relacionar .soltenix con archivo.soltenix
            var subReg5 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
            // The per-user Classes key takes precedence over the machine-wide one, so the
            // association applies to the installing user.
            subReg5.CreateSubKey("Classes");
            subReg5 = subReg5.OpenSubKey("Classes", true);

            subReg5.CreateSubKey(".soltenix");
            subReg5 = subReg5.OpenSubKey(".soltenix", true);

            // The extension key's default value names the class `archivo.soltenix`; the blocks
            // below fill that class key in.
            subReg5.SetValue("", "archivo.soltenix");
            subReg5.Close();

            //Valor Relacionado archivo.soltenix
            var subReg6 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
            subReg6.CreateSubKey("Classes");
            subReg6 = subReg6.OpenSubKey("Classes", true);

            subReg6.CreateSubKey("archivo.soltenix");
            subReg6 = subReg6.OpenSubKey("archivo.soltenix", true);

            subReg6.SetValue("", "Documento de SOLTENIX");
            subReg6.CreateSubKey("DefaultIcon");
            subReg6 = subReg6.OpenSubKey("DefaultIcon", true);

            // The document icon is an .ico file expected inside the extracted data folder, not
            // inside the executable.
            subReg6.SetValue("", _datos.rutaDeInstalacion + "\\SOLTENIX_Data\\StreamingAssets\\DocumentICO.ico");
            subReg6.Close();

            //Abrir el programa con archivo.soltenix
            var subReg7 = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
            subReg7.CreateSubKey("Classes");
            subReg7 = subReg7.OpenSubKey("Classes", true);

            subReg7.CreateSubKey("archivo.soltenix");
            subReg7 = subReg7.OpenSubKey("archivo.soltenix", true);

            subReg7.SetValue("", "Documento de SOLTENIX");
            subReg7.CreateSubKey("shell");
            subReg7 = subReg7.OpenSubKey("shell", true);
            subReg7.CreateSubKey("open");
            subReg7 = subReg7.OpenSubKey("open", true);

            subReg7.CreateSubKey("command");
            subReg7 = subReg7.OpenSubKey("command", true);
            
            // Gives the quoted executable path followed by `"%1"`, which the shell replaces with
            // the opened file's path, so files with spaces in their paths still arrive as one
            // argument.
            subReg7.SetValue("", @"""" + _datos.rutaDeInstalacion + "/SOLTENIX.exe" + @""" ""%1""");
            subReg7.Close();

            textBox_Progreso.Text += "Completado.\r\n";
            textBox_Progreso.Text += "\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);
            textBox_Progreso.Text += "Creando archivo de Configuración.\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            // Formatted with the current culture, so the text depends on the machine's regional
            // settings.
            _datos.FechaInstalacion = DateTime.Now.ToString();

            // Eight semicolon-separated fields in a fixed order. Code that splits this line on ';'
            // depends on that order and on no field containing a semicolon.
            var dataConfig = _datos.aceptacionTerminos + ";" +_datos.servidorDescarga +
                ";" + _datos.serialProducto +
                ";" + _datos.versionDescargada +
                ";" + _datos.rutaDeInstalacion +
                ";" + _datos.ejecutable +
                ";" + _datos.FechaInstalacion + ";" +_datos.serialEquipo;
            // Stored in the install folder, which `Preparamos` deletes on a later install, so a
            // reinstall rewrites it.
            GuardarConfig(dataConfig, _datos.rutaDeInstalacion + "/serial.txt");

            textBox_Progreso.Text += "Completado.\r\n";
            textBox_Progreso.Text += "\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            progressBarDescarga.Value = progressBarDescarga.Maximum;
            lab_progreso.Text = "100%";

            System.Threading.Thread.Sleep(2500);
            CrearAccesosDirectos();
        }


        public void GuardarConfig(string serial, string ruta)
        {
            // Creates or overwrites the file and writes the single string as one line followed by
            // a newline.
            System.IO.File.WriteAllLines(ruta, new string[] { serial });

        }


        /// <summary>
        /// Two Start menu shortcuts (the program and the uninstaller) and one desktop shortcut for
        /// the program; the targets depend on `_datos.ejecutable` being set in `ModificarRegistro`.
        /// </summary>
        private void CrearAccesosDirectos()
        {
            textBox_Progreso.Text += "Creando Accesos Directos....\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            //Inicio
            CrearAccesoDirectoEnInicio("SOLTENIX", _datos.rutaDeInstalacion + "/" + _datos.ejecutable, "Analizador de Legibilidad en Espacios Urbanos");
            CrearAccesoDirectoEnInicio("SOLTENIX - Uninstall", _datos.rutaDeInstalacion + "/Uninstall.exe", "Analizador de Legibilidad en Espacios Urbanos");

            //Escritorio
            CrearAccesoDirectoEscritorio("SOLTENIX", _datos.rutaDeInstalacion + "/" + _datos.ejecutable, "Analizador de Legibilidad en Espacios Urbanos");

            textBox_Progreso.Text += "Completado.\r\n";
            textBox_Progreso.Text += "\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            System.Threading.Thread.Sleep(2500);
            EliminarArchivosTemporales();
        }

        /// <summary>
        /// The last step: deletes the downloaded zip, then opens `Form_Finalizar` with the entity
        /// and closes this form.
        /// </summary>
        private void EliminarArchivosTemporales()
        {
            progressBarDescarga.Value = progressBarDescarga.Minimum;
            lab_progreso.Text = "0%";

            textBox_Progreso.Text += "Eliminando archivos temporales....\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);
            // A failed deletion is ignored by `EliminarArchivo`, so the install still completes
            // with the zip left in place.
            EliminarArchivo(_datos.rutaDeInstalacion + "\\" + _datos.versionDescargada + ".zip");

            textBox_Progreso.Text += "Completado\r\n";
            textBox_Progreso.Text += "\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            textBox_Progreso.Text += "Finalizando Instalación....\r\n";
            textBox_Progreso.Text += "Instalación Completada....\r\n";
            textBox_Progreso.Select(textBox_Progreso.Text.Length, 0);

            progressBarDescarga.Value = progressBarDescarga.Maximum;
            lab_progreso.Text = "100%";

            System.Threading.Thread.Sleep(2500);
            Form_Finalizar form = new Form_Finalizar(_datos);
            form.Show();
            this.Close();
        }


        /// <summary>
        /// Any exception from the existence check or the delete is swallowed, so callers never see
        /// a failure.
        /// </summary>
        private void EliminarArchivo(string Archivo)
        {
            try
            {
                if (System.IO.File.Exists(Archivo))
                {
                    System.IO.File.Delete(Archivo);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the all-users Start menu, whose Programs subfolder is created on the first call;
        /// the `HotKey` parameter is not applied here, unlike in the desktop version.
        /// </summary>
        void CrearAccesoDirectoEnInicio(string nombre, string target, string Descripcion = "", string HotKey = "")
        {

            string commonStartMenu = Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu);

            // Para todos los usuario
            string pathLink = Path.Combine(commonStartMenu, "Programs", "LanveRix UD+A");

            // Chequemos la existencia de la carpeta, si no está la creamos
            if (!System.IO.Directory.Exists(pathLink)) Directory.CreateDirectory(pathLink);

            // Creating the shortcut again with the same name replaces the existing .lnk file.
            var ruta = Path.Combine(pathLink, nombre + ".lnk");
            // Insertamos desde una invocación de la API COM
            WshShell shell = new WshShell();
            // `CreateShortcut` only builds the object in memory; no file exists until `Save`.
            IWshShortcut shortcut = shell.CreateShortcut(ruta);
            shortcut.Description = Descripcion;
            shortcut.TargetPath = target;
            shortcut.Save();
        }

        void CrearAccesoDirectoEscritorio(string nombre, string target, string Descripcion = "", string HotKey = "")
        {
            // The special folder name is passed by reference as an object because the COM `Item`
            // method takes it that way; it resolves to the current user's desktop.
            object desktopPath = "Desktop";
            WshShell shell = new WshShell();
            string direccionDesktop = shell.SpecialFolders.Item(ref desktopPath) + "\\" + nombre + ".lnk";

            IWshShortcut shortcut = shell.CreateShortcut(direccionDesktop);
            shortcut.Description = Descripcion;
            shortcut.Hotkey = HotKey;
            shortcut.TargetPath = target;
            shortcut.Save();
        }


        /// <summary>
        /// Deletes any existing archive first because `ZipFile.CreateFromDirectory` throws if the
        /// target file already exists; both paths are fixed strings.
        /// </summary>
        private void ComprimirArchivo()
        {
            var nombreCarpeta = @"C:\Users\Documents\mis archivos\comprimir";
            var nombreCarpetaComprimido = @"C:\Users\Documents\mis archivos\comprimidos\comprimidos.zip";

            if (System.IO.File.Exists(nombreCarpetaComprimido))
            {
                System.IO.File.Delete(nombreCarpetaComprimido);
            }

            ZipFile.CreateFromDirectory(nombreCarpeta, nombreCarpetaComprimido);
        }
        #endregion
    } 
}
