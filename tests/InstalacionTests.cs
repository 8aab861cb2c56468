/*
 * Drives the installer's forms end to end on one UI thread. Each test builds Form_Ruta with an
 * entity, types a folder and clicks Siguiente. It then pumps messages until the expected form or
 * message box appears. Message boxes are answered by polling timers that find the box by its
 * caption. Results are checked on disk, in the registry, in shortcut files and in the controls of
 * whichever form is visible. Dispose closes the forms left open so the next test starts clean.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace InstaladorSoltenix.Tests
{
    // Corre bajo stubs/entorno.sh: servidor de descarga en 127.0.0.1, registro de Mono y pantalla propios.
    public class InstalacionTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so each test gets its own GUID folder and never
        /// sees another test's files.
        /// </summary>
        readonly string carpeta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "SOLTENIX");

        public InstalacionTests()
        {
            // Work sent back to the UI thread during the install is then delivered whenever the
            // test pumps messages with DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        public void Dispose()
        {
            // ToList copies first because closing a form removes it from OpenForms during the
            // loop.
            foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            // Consume el aviso de salida que deja Application.Exit, que si no cerraría la próxima caja de mensaje
            Application.DoEvents();
        }

        static T Control<T>(Form form, string nombre) where T : Control
        {
            // Searches nested controls, since the buttons and text boxes sit inside panel2; an
            // unknown name throws IndexOutOfRangeException.
            return (T)form.Controls.Find(nombre, true)[0];
        }

        static T Abierto<T>() where T : Form
        {
            // Hidden forms stay in OpenForms, e.g. Form_Ruta after Siguiente, so only visible ones
            // count, and the last matching one is taken.
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        static void Esperar(Func<bool> condicion)
        {
            // Pumps messages every 20 ms for up to 60 seconds. It then checks once more, so a
            // timeout fails the test instead of passing silently.
            for (var limite = DateTime.Now.AddSeconds(60); !condicion() && DateTime.Now < limite; Thread.Sleep(20))
                Application.DoEvents();
            Assert.True(condicion());
        }

        // Responde la caja de mensaje de ese título en cuanto se abre; el timer se detiene al verla
        static System.Windows.Forms.Timer Responder(string titulo, DialogResult respuesta)
        {
            // Ticks fire only while messages are pumped, either by a modal box's own loop or by
            // Esperar.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                var caja = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == titulo);
                if (caja == null) return;
                // The timer stops before answering, so a disabled timer proves the box was seen;
                // tests assert exactly that.
                timer.Stop();
                // Setting DialogResult closes the modal box with that answer.
                caja.DialogResult = respuesta;
            };
            timer.Start();
            return timer;
        }

        class Desvio : IWebRequestCreate
        {
            public int puerto;
            /// <summary>
            /// Rewrites only the port and keeps the scheme, host and path, so matching requests
            /// reach the local listener.
            /// </summary>
            public WebRequest Create(Uri uri) { return WebRequest.CreateDefault(new UriBuilder(uri) { Port = puerto }.Uri); }
        }

        // Servidor propio para esa versión, en otro puerto: a HEAD responde 200 y a GET un error
        static void ServirConError(string version)
        {
            // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint.
            var escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            // Only URLs that start with the configured server URL, then "Principal/", then this
            // version are diverted, so other tests keep the regular server.
            WebRequest.RegisterPrefix(System.Configuration.ConfigurationManager.AppSettings["urlServidor"] + "Principal/" + version, new Desvio { puerto = ((IPEndPoint)escucha.LocalEndpoint).Port });
            // A background thread does not keep the test process alive; it serves one connection
            // at a time for as long as the process runs.
            new Thread(() =>
            {
                for (;;)
                    using (var cliente = escucha.AcceptTcpClient())
                    {
                        var lector = new StreamReader(cliente.GetStream());
                        // Only the method on the request line matters; the headers are drained up
                        // to the blank line before replying.
                        var get = lector.ReadLine().StartsWith("GET");
                        while (lector.ReadLine() != "") { }
                        // HEAD gets 200 so the package looks available, and GET gets 503 so the
                        // download itself fails.
                        var respuesta = Encoding.ASCII.GetBytes(get ? "HTTP/1.0 503 Service Unavailable\r\n\r\n" : "HTTP/1.0 200 OK\r\n\r\n");
                        cliente.GetStream().Write(respuesta, 0, respuesta.Length);
                    }
            }) { IsBackground = true }.Start();
        }

        static Form_Ruta Instalar(string version, string carpeta)
        {
            // "Principal" is the server folder the package files sit in and the segment
            // ServirConError matches.
            var ruta = new Form_Ruta(new Entidades.Instalacion { servidorDescarga = "Principal", versionDescargada = version });
            ruta.Show();
            Control<TextBox>(ruta, "textBox_Ruta").Text = carpeta;
            // PerformClick runs the handler synchronously, so on return Form_Progreso is already
            // open unless validation stopped it.
            Control<Button>(ruta, "btn_siguiente").PerformClick();
            return ruta;
        }

        [Fact]
        public void La_carpeta_elegida_recibe_el_paquete_el_registro_y_los_accesos_y_termina_en_Form_Finalizar()
        {
            var ruta = Instalar("1.0.0", carpeta);
            // The stored path ends in a separator, so the expectations below are built the same
            // way.
            var destino = carpeta + Path.DirectorySeparatorChar;

            Assert.False(ruta.Visible);
            Assert.NotNull(Abierto<Form_Progreso>());
            Esperar(() => Abierto<Form_Finalizar>() != null);

            Assert.True(File.Exists(Path.Combine(carpeta, "SOLTENIX.exe")));
            Assert.True(File.Exists(Path.Combine(carpeta, "SOLTENIX_Data", "StreamingAssets", "DocumentICO.ico")));
            // The zip, named after the version, must be deleted once it has been extracted.
            Assert.False(File.Exists(destino + "1.0.0.zip"));
            // The semicolon-separated fields pin the server, an empty field, the version, the
            // folder and the executable, in that order.
            Assert.Contains(";Principal;;1.0.0;" + destino + ";SOLTENIX.exe;", File.ReadAllText(Path.Combine(carpeta, "serial.txt")));

            var version = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion");
            Assert.Equal(Path.Combine(destino, "SOLTENIX.exe"), version.OpenSubKey(@"App Paths\SOLTENIX.exe").GetValue(""));
            Assert.Equal("1.0.0", version.OpenSubKey(@"Uninstall\SOLTENIX").GetValue("DisplayVersion"));
            Assert.Equal("archivo.soltenix", Registry.CurrentUser.OpenSubKey(@"Software\Classes\.soltenix").GetValue(""));

            var inicio = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu), "Programs", "LanveRix UD+A");
            Assert.True(File.Exists(Path.Combine(inicio, "SOLTENIX.lnk")));
            Assert.True(File.Exists(Path.Combine(inicio, "SOLTENIX - Uninstall.lnk")));
            Assert.True(File.Exists(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "SOLTENIX.lnk")));

            var finalizar = Abierto<Form_Finalizar>();
            Assert.Contains("1.0.0 en " + destino, Control<Label>(finalizar, "label4").Text);
            Control<Button>(finalizar, "btn_finalizar").PerformClick();
            // Application.Exit closes every form, including the hidden Form_Ruta.
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void Una_version_que_el_servidor_no_tiene_no_se_descarga_y_Regresar_vuelve_a_la_carpeta()
        {
            // Armed before Instalar because this box opens while PerformClick is still running.
            var aviso = Responder("No Disponible", DialogResult.OK);
            Instalar("9.9.9", carpeta);
            var progreso = Abierto<Form_Progreso>();

            Assert.False(aviso.Enabled);
            Assert.Contains("no esta disponible 9.9.9.zip", Control<TextBox>(progreso, "textBox_Progreso").Text);
            Assert.Equal("0%", Control<Label>(progreso, "lab_progreso").Text);
            // Nothing was downloaded or extracted into the chosen folder.
            Assert.Empty(Directory.GetFileSystemEntries(carpeta));

            // Regresar disposes the progress form and shows Form_Ruta again, with the stored path
            // in the text box.
            Control<Button>(progreso, "button1").PerformClick();
            Assert.True(progreso.IsDisposed);
            Assert.Equal(carpeta + Path.DirectorySeparatorChar, Control<TextBox>(Abierto<Form_Ruta>(), "textBox_Ruta").Text);
        }

        [Fact]
        public void Un_paquete_que_no_es_zip_no_se_descomprime()
        {
            // A text file named like a package passes the availability check but cannot be
            // extracted.
            File.WriteAllText(Path.Combine(Environment.GetEnvironmentVariable("SERVIDOR_DIR"), "Principal", "roto.zip"), "no es un zip");
            var aviso = Responder("Error", DialogResult.OK);
            Instalar("roto", carpeta);
            var progreso = Abierto<Form_Progreso>();

            // This error box opens later, so Esperar pumps until the timer has answered it.
            Esperar(() => !aviso.Enabled);
            Assert.Equal("No pudimos Descomprimir roto.zip", Control<TextBox>(progreso, "textBox_Progreso").Text);
            Assert.False(File.Exists(Path.Combine(carpeta, "serial.txt")));
        }

        [Fact]
        public void Una_descarga_que_falla_se_informa_y_no_se_repite()
        {
            ServirConError("caido");
            var aviso = Responder("Error", DialogResult.OK);
            Instalar("caido", carpeta);
            var progreso = Abierto<Form_Progreso>();

            Esperar(() => !aviso.Enabled);
            // Assert.Equal on the whole text shows the failure was reported once, with no retry.
            Assert.Equal("No pudimos Descargar caido.zip", Control<TextBox>(progreso, "textBox_Progreso").Text);
        }

        [Fact]
        public void Sin_carpeta_no_se_sigue()
        {
            var aviso = Responder("Carpeta de Instalación", DialogResult.OK);
            // A single space trims to empty, so the warning appears and nothing moves on.
            var ruta = Instalar("1.0.0", " ");

            Assert.False(aviso.Enabled);
            Assert.True(ruta.Visible);
            Assert.Null(Abierto<Form_Progreso>());
        }

        [Fact]
        public void Salir_pregunta_y_solo_un_Si_cierra_las_pantallas()
        {
            var ruta = new Form_Ruta(new Entidades.Instalacion());
            ruta.Show();

            // Answering No must leave every form open; only Yes reaches Application.Exit.
            var respuesta = Responder("Salir", DialogResult.No);
            Control<Button>(ruta, "button3").PerformClick();
            Assert.False(respuesta.Enabled);
            Assert.True(ruta.Visible);

            Responder("Salir", DialogResult.Yes);
            Control<Button>(ruta, "button3").PerformClick();
            Assert.Empty(Application.OpenForms);
        }
    }
}
